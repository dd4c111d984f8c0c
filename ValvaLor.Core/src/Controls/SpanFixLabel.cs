/*
 * Derives from Label without adding members, and its parameterless constructor does nothing beyond
 * the base constructor.
 */
using System.Runtime.CompilerServices;
using Xamarin.Forms;

namespace ValvaLor.Core.Controls
{
    public class SpanFixLabel : Label
    {
        public SpanFixLabel()
        {}
    }
}
