/*
 * Contract status. `Fechado` is 0 and so is the default value.
 */
namespace Solribex.Capacidade.Aplicacao.Estrutura.Mensagens.ModuloContrato.Contratos.Dados {
    public enum StatusContrato {
        Fechado = 0,
        Aberto = 100,
    }
}
