/*
 * Describes one row in a list: a label, an async command, and main-row and sign-out-row flags.
 */
using MvvmCross.Commands;

namespace ValvaLor.Core.Interfaces.Models
{
    public interface IMoreModel
    {
        string Name { get; set; }
        IMvxAsyncCommand Command { get; set; }
        bool IsMainRow { get; set; }
        bool IsSignoutRow { get; set; }
    }
}
