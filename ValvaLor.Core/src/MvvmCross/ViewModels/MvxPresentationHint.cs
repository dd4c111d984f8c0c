namespace MvvmCross.ViewModels
{
    /// <summary>
    /// Base type for presentation hints; subclasses carry any data.
    /// </summary>
    public class MvxPresentationHint
    {
        // simple marker class
    }
}
