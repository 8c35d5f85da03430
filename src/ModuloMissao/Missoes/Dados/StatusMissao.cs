/*
 * Mission status. `Fechada` is 0 and so is the default value.
 */
namespace Solribex.Capacidade.Aplicacao.Estrutura.Mensagens.ModuloMissao.Missoes.Dados {
    public enum StatusMissao {
        Fechada = 0,
        Aberta = 100,
    }
}
