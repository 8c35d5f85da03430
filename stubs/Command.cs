// Stand-in for the maker's messaging assembly, which can't be had: only the type the library uses.
namespace Solribex.Domain.Application.Messaging {
    /// <summary>
    /// Base of the commands that adapters build; nothing calls a member of it.
    /// </summary>
    public abstract class Command {
    }
}
