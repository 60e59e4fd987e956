namespace VALNEVIK.AccountRight.API.Core.Interfaces.DTOs
{
    /// <summary>
    /// Defines a factory object that is used to create request contexts.
    /// </summary>
    public interface IApiRequestContextFactory
    {
        /// <summary>
        /// Creates a new request context.
        /// </summary>
        /// <returns>The created request context.</returns>
        IApiRequestContext CreateRequestContext();
    }
}
