/*
 * Shows a caller's path from a model type to commands: MissaoModelo carries an attribute naming
 * the static class AdaptadorMissao, and Main reads that attribute and asks it for an adapter bound
 * to MissaoModelo. Main then prints the command that the adapter builds for each TipoComando
 * value.
 */
using System;
using System.Reflection;
using Solribex.Capacidade.Aplicacao.Estrutura.Mensagens;
using Solribex.Capacidade.Aplicacao.Estrutura.Mensagens.ModuloMissao.Missoes.Dados;
using Solribex.Domain.Application.Messaging;

namespace Exemplo {
    /// <summary>
    /// AdaptadorMissao's CriarComando takes a MissaoModelo, which is the model type Main passes to
    /// CriarAdaptador.
    /// </summary>
    [ModeloVisualizacao(Adaptador = typeof(AdaptadorMissao))]
    public sealed class MissaoModelo {
        public string Nome = "Colheita";
        public StatusMissao Status = StatusMissao.Aberta;
    }

    public sealed class ComandoMissao : Command {
        /// <summary>
        /// With the default fields and TipoComando.Salvar, Texto is "Salvar Colheita (Aberta)", and
        /// Console.WriteLine prints it through ToString.
        /// </summary>
        public ComandoMissao(MissaoModelo missao, TipoComando tipo) => Texto = $"{tipo} {missao.Nome} ({missao.Status})";
        public string Texto { get; }
        public override string ToString() => Texto;
    }

    public static class AdaptadorMissao {
        public static Command CriarComando(MissaoModelo missao, TipoComando tipoComando) =>
            new ComandoMissao(missao, tipoComando);
    }

    public static class Programa {
        /// <summary>
        /// Reads the model's attribute as a caller does and prints the command built for each TipoComando.
        /// </summary>
        public static void Main() {
            AdaptadorModeloVisualizacao adaptador = typeof(MissaoModelo)
                .GetCustomAttribute<ModeloVisualizacaoAttribute>().CriarAdaptador(typeof(MissaoModelo));
            var missao = new MissaoModelo();
            // Enum.GetValues yields every declared value, so Main prints one line per value.
            foreach (TipoComando tipo in Enum.GetValues(typeof(TipoComando))) {
                Console.WriteLine(adaptador.CriarComando(missao, tipo));
            }
        }
    }
}
