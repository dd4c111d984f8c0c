namespace ValvaLor.Core.Interfaces.ModelLayer
{
    /// <summary>
    /// Every model contract extends this, so any model can have its cached state dropped through
    /// Reset.
    /// </summary>
    public interface IBaseModel
    {
        /// <summary>
        /// Resets model response cache, current data etc. and prepairs for to return new data
        /// </summary>
        void Reset();
    }
}
