/*
 * Planning permissions with spaced values, plus a separate three-level scope of which planning is
 * visible.
 */
namespace Solribex.Capacidade.Aplicacao.Estrutura.Mensagens.ModuloEmpresa.FrentesTrabalho.Dados {
    public enum PermissaoPlanejamento {
        /// <summary>
        /// Implicitly 0, so it is the default.
        /// </summary>
        Nenhuma,
        CriarMissao = 10,
        CriarContrato = 20,
    }

    public enum PermissaoVisualizacaoPlanejamento {
        Nada,
        Vinculados,
        Tudo,
    }
}
