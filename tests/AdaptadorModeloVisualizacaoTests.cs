/*
 * Tests how ModeloVisualizacaoAttribute turns its Adaptador type into an
 * AdaptadorModeloVisualizacao. The fixture model names a static adapter that has CriarComando
 * overloads for two model types. The tests check that the built adapter calls the overload that
 * matches the model type given to CriarAdaptador. They also check which Adaptador values are
 * refused, and that a model of the wrong type fails either when the adapter is built or when it is
 * called.
 */
using System;
using System.Reflection;
using Solribex.Domain.Application.Messaging;
using Xunit;

namespace Solribex.Capacidade.Aplicacao.Estrutura.Mensagens.Testes {
    [ModeloVisualizacao(Adaptador = typeof(AdaptadorModeloTeste))]
    public sealed class ModeloTeste {
    }

    public sealed class OutroModeloTeste {
    }

    public sealed class ComandoTeste : Command {
        public ComandoTeste(ModeloTeste modelo, TipoComando tipo) {
            Modelo = modelo;
            Tipo = tipo;
        }
        public ModeloTeste Modelo { get; }
        public TipoComando Tipo { get; }
    }

    public static class AdaptadorModeloTeste {
        public static Command CriarComando(ModeloTeste modelo, TipoComando tipoComando) =>
            new ComandoTeste(modelo, tipoComando);
        /// <summary>
        /// This overload leaves Modelo null, so the test for it asserts only Tipo.
        /// </summary>
        public static Command CriarComando(OutroModeloTeste modelo, TipoComando tipoComando) =>
            new ComandoTeste(null, tipoComando);
    }

    /// <summary>
    /// A static class without CriarComando, used as one of the Adaptador values the setter must
    /// refuse.
    /// </summary>
    public static class SemCriarComando {
    }

    public class AdaptadorModeloVisualizacaoTests {
        /// <summary>
        /// The getter reads the attribute again on every access.
        /// </summary>
        private static ModeloVisualizacaoAttribute Atributo =>
            typeof(ModeloTeste).GetCustomAttribute<ModeloVisualizacaoAttribute>();

        [Fact]
        public void CriaOComandoDoAdaptadorParaOModeloEOTipo() {
            AdaptadorModeloVisualizacao adaptador = Atributo.CriarAdaptador(typeof(ModeloTeste));
            var modelo = new ModeloTeste();

            // Assert.IsType checks the exact runtime type and returns the command cast to it, so
            // the lines below can read Modelo and Tipo.
            var comando = Assert.IsType<ComandoTeste>(adaptador.CriarComando(modelo, TipoComando.Descadastrar));

            Assert.Same(modelo, comando.Modelo);
            Assert.Equal(TipoComando.Descadastrar, comando.Tipo);

            // The adapter's other overload serves the other model type.
            comando = Assert.IsType<ComandoTeste>(Atributo.CriarAdaptador(typeof(OutroModeloTeste))
                .CriarComando(new OutroModeloTeste(), TipoComando.Salvar));
            Assert.Equal(TipoComando.Salvar, comando.Tipo);
        }

        [Theory]
        [InlineData(null)]
        [InlineData(typeof(ModeloTeste))]
        [InlineData(typeof(SemCriarComando))]
        public void RecusaAdaptadorNuloNaoEstaticoOuSemCriarComando(Type adaptador) {
            // The exception comes from the Adaptador setter itself, so a bad value is refused at
            // assignment, before CriarAdaptador is ever called.
            Assert.Throws<InvalidOperationException>(() => new ModeloVisualizacaoAttribute { Adaptador = adaptador });
        }

        [Fact]
        public void RecusaCriarAdaptadorSemAdaptador() {
            // Adaptador is never set here, so CriarAdaptador has no adapter type to use and must
            // throw.
            Assert.Throws<InvalidOperationException>(
                () => new ModeloVisualizacaoAttribute().CriarAdaptador(typeof(ModeloTeste)));
        }

        [Fact]
        public void RecusaModeloDeOutroTipo() {
            // No CriarComando takes a string: the adapter fails as it is built.
            Assert.Throws<TargetInvocationException>(() => Atributo.CriarAdaptador(typeof(string)));

            AdaptadorModeloVisualizacao adaptador = Atributo.CriarAdaptador(typeof(ModeloTeste));
            // CriarComando accepts a string at compile time, so the mismatch with ModeloTeste
            // shows up only when the call runs, as InvalidCastException.
            Assert.Throws<InvalidCastException>(() => adaptador.CriarComando("outro", TipoComando.Salvar));
        }
    }
}
