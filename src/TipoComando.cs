/*
 * Command kind passed with the model to an adapter's `CriarComando`.
 */
namespace Solribex.Capacidade.Aplicacao.Estrutura.Mensagens {
    public enum TipoComando {
        Cadastrar,
        CadastrarComIdentidade,
        Salvar,
        Descadastrar,
    }
}
