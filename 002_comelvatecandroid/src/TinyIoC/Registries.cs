namespace TinyIoC
{
    /// <summary>
    /// How to handle duplicate implementation registrations
    /// </summary>
    public enum DuplicateImplementationActions {
        /// <summary>
        /// Replace existing implementation
        /// </summary>
        RegisterSingle,

        /// <summary>
        /// Add an additional implementation registration
        /// </summary>
        RegisterMultiple,

        /// <summary>
        /// Raise an exception
        /// </summary>
        Fail
    }

    /// <summary>
    /// How to handle attempted resolutions for unregistered types
    /// </summary>
    public enum UnregisteredResolutionActions
    {
        /// <summary>
        /// Attempt to resolve type, even if the type isn't registered. Registered types will always be resolved using the registered implementation.
        /// </summary>
        AttemptResolve,

        /// <summary>
        /// Fail resolution with an exception
        /// </summary>
        Fail,

        /// <summary>
        /// Attempt to resolve unregistered type if requested type is generic
        /// </summary>
        GenericsOnly
    }

    /// <summary>
    /// How to handle failures when attempting to resolve a registration name
    /// </summary>
    public enum NamedResolutionFailureActions
    {
        /// <summary>
        /// Attempt to resolve the unnamed registration
        /// </summary>
        AttemptUnnamedResolution,

        /// <summary>
        /// Raise an exception
        /// </summary>
        Fail
    }
}
