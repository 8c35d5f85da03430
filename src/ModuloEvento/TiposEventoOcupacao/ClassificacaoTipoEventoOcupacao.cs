/*
 * Occupation event classes. Past zero, the tens digit groups activity, operator, vehicle or
 * company, and units 0 or 1 separate scheduled from unproductive.
 */
namespace Solribex.Capacidade.Aplicacao.Estrutura.Mensagens.ModuloEvento.TiposEventoOcupacao {
    public enum ClassificacaoTipoEventoOcupacao {
        Produtivo = 0,
        ProgramadoDeAtividade = 10,
        ImprodutivoDeAtividade = 11,
        ProgramadoDeOperador = 20,
        ImprodutivoDeOperador = 21,
        ProgramadoDeVeiculo = 30,
        ImprodutivoDeVeiculo = 31,
        ProgramadoDeEmpresa = 40,
    }
}
