/*
 * Person access levels spaced by ten. `Administrador`, at 0, is the default.
 */
namespace Solribex.Capacidade.Aplicacao.Estrutura.Mensagens.ModuloPessoa.Pessoas.Dados {
    public enum NivelAcesso {
        Administrador = 0,
        Gerente       = 10,
        Supervisor    = 20,
        Mecanico      = 30,
        Operador      = 40,
    }
}
