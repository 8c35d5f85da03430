/*
 * Immutable wrapper that gives a user session's integer value its own type.
 */
namespace Solribex.Capacidade.Aplicacao.Estrutura.Mensagens.ModuloAutenticacao.SessoesUsuario {
    public sealed class IdentificadorSessaoUsuario {
        public IdentificadorSessaoUsuario(int valor) => Valor = valor;
        public int Valor { get; }
    }
}
