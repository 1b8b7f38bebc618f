/*
 * Declares a two-value enumeration for the Connected and Disconnected tracking modes.
 */
namespace Westwind.BusinessFramework
{
    public enum TrackingModes
    {
        /// <summary>
        /// As the first member, Connected is zero, the enum's default value.
        /// </summary>
        Connected,
        Disconnected
    }
}
