namespace MvvmCross.ViewModels
{
    /// <summary>
    /// Interface for view models accepting a parameter
    /// </summary>
    public interface IMvxViewModel<TParameter>
    {
        /// <summary>
        /// MVVM Init pattern for navigation with a parameter
        /// </summary>
        /// <param name="parameter"></param>
        void Prepare(TParameter parameter);
    }
}
