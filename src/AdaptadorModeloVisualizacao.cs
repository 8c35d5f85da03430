/*
 * Turns an adapter type's `CriarComando(model, TipoComando)` method into a delegate that takes the
 * model as `object`, so a `Command` can be built when the model type is only known at runtime. The
 * constructor finds the method, then calls `CreateInvokerWrapper` closed over the model type.
 * `CriarComando` only forwards to that cached delegate.
 */
using System;
using System.Linq.Expressions;
using System.Reflection;
using Solribex.Domain.Application.Messaging;
using Solribex.Validation;

namespace Solribex.Capacidade.Aplicacao.Estrutura.Mensagens {
    public sealed class AdaptadorModeloVisualizacao {
        public AdaptadorModeloVisualizacao(Type tipoModelo, Type tipoAdaptador) {
            Requires.NotNull(tipoAdaptador, nameof(tipoAdaptador));

            TipoModelo = tipoModelo;
            // The lookup needs exact parameter types, so an overload taking a base type of the
            // model does not match.
            MethodInfo info = tipoAdaptador.GetMethod(
                "CriarComando", new Type[] { tipoModelo, typeof(TipoComando) });

            criarComando = (Func<object, TipoComando, Command>)typeof(AdaptadorModeloVisualizacao)
                .GetMethod("CreateInvokerWrapper", BindingFlags.NonPublic | BindingFlags.Static)
                .MakeGenericMethod(tipoModelo)
                .Invoke(null, new object[] { info });
            Report.If(criarComando == null);
        }

        private readonly Func<object, TipoComando, Command> criarComando;
        public Type TipoModelo { get; }
        public Command CriarComando(object modelo, TipoComando tipoComando) {
            return criarComando(modelo, tipoComando);
        }
        static Func<object, TipoComando, Command> CreateInvokerWrapper<T>(MethodInfo method) {
            Func<T, TipoComando, Command> func =
                (Func<T, TipoComando, Command>)Delegate.CreateDelegate(
                    typeof(Func<T, TipoComando, Command>), method);
            // A model that is not a `T` throws `InvalidCastException` here, when the command is
            // created.
            return (object model, TipoComando tipoComando) => func((T)model, tipoComando);
        }
    }
}
