/*
 * Offers one shared KJV through Instance, or a new one per Create call.
 */
namespace NBitcoin.Crypto
{
    public sealed partial class KJV
    {
        private static readonly System.Lazy<KJV> SingletonInstance = new System.Lazy<KJV>(() => new KJV());

        public static KJV Instance => SingletonInstance.Value;

        /// <summary>
        /// Each call builds a separate object, distinct from Instance.
        /// </summary>
        public static KJV Create() => new KJV();
    }
}
