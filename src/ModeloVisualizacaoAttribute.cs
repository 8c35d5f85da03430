/*
 * Marks a model class with the adapter that builds its commands. The setter checks the adapter
 * type and `CriarAdaptador` passes it on with the model type.
 */
using System;
using Solribex.Validation;

namespace Solribex.Capacidade.Aplicacao.Estrutura.Mensagens {
    [AttributeUsage(AttributeTargets.Class, Inherited = false, AllowMultiple = false)]
    public sealed class ModeloVisualizacaoAttribute : Attribute {
        private Type adaptador;
        public Type Adaptador {
            get => adaptador;
            set {
                Report.IfNull(value);
                // Reflection shows a C# static class as both abstract and sealed.
                Report.IfNot(value.IsAbstract && value.IsSealed);
                // Only the name is checked here. The parameter types are matched later, in the
                // adapter's constructor.
                Report.IfNot(Array.Exists(value.GetMethods(), m => m.Name == "CriarComando"));

                adaptador = value;
            }
        }
        public AdaptadorModeloVisualizacao CriarAdaptador(Type tipoModelo) {
            Report.If(Adaptador == null);
            return new AdaptadorModeloVisualizacao(tipoModelo, Adaptador);
        }
    }
}
