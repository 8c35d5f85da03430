/*
 * Measurement units numbered implicitly from zero, so `NaoAplicavel` is the default and inserting
 * a member renumbers the later ones.
 */
namespace Solribex.Capacidade.Aplicacao.Estrutura.Mensagens {
    public enum UnidadeMedida {
        NaoAplicavel,
        Bar,
        Digital,
        Graus,
        HectaresPorHora,
        Horas,
        Kilograma,
        Kilometro,
        Litros,
        Photo,
        Dinheiro,
        Rpm,
        Segundos,
    }
}
