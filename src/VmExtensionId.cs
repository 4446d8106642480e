using System;

namespace RcmContract
{
    /// <summary>
    /// Represents an installation or uninstallation dependency: on some VM extension.
    /// </summary>
    public class VmExtensionId
    {
        /// <summary>
        /// Gets or sets publisher of this extension.
        /// </summary>
        public string Publisher { get; set; }

        /// <summary>
        /// Gets or sets type of this extension.
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        /// Gets or sets version of this extension.
        /// </summary>
        public string Version { get; set; }

        /// <summary>
        /// Gets or sets name of this extension.
        /// </summary>
        public string Name { get; set; }
    }
}
