/*
 * One string value returned from a modal.
 */
using ValvaLor.Core.Interfaces.Services;

namespace ValvaLor.Core.Models
{
    public class ModalResult : IModalResult
    {
        public string Value { get; set; }
    }
}
