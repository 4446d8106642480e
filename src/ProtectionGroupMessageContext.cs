using System;
using System.Collections.Generic;

namespace RcmContract
{
    /// <summary>
    /// The protection group message context.
    /// </summary>
    public class ProtectionGroupMessageContext
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ProtectionGroupMessageContext" /> class.
        /// </summary>
        public ProtectionGroupMessageContext()
        {
            // The list starts empty, so callers can add to it without a null check. The public
            // setter can still replace it with null.
            this.SourceClusterIds = new List<string>();
        }

        /// <summary>
        /// Gets or sets the resource ID.
        /// </summary>
        public string ResourceId { get; set; }

        /// <summary>
        /// Gets or sets the container ID.
        /// </summary>
        public string ContainerId { get; set; }

        /// <summary>
        /// Gets or sets the resource location.
        /// </summary>
        public string ResourceLocation { get; set; }

        /// <summary>
        /// Gets or sets the subscription ID.
        /// </summary>
        public string SubscriptionId { get; set; }

        /// <summary>
        /// Gets or sets the tenant ID.
        /// </summary>
        public string TenantId { get; set; }

        /// <summary>
        /// Gets or sets the Object ID.
        /// </summary>
        public string ObjectId { get; set; }

        /// <summary>
        /// Gets or sets the protection group ID.
        /// </summary>
        public string ProtectionGroupId { get; set; }

        /// <summary>
        /// Gets or sets the list of source cluster IDs.
        /// </summary>
        public List<string> SourceClusterIds { get; set; }

        /// <inheritdoc />
        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }

        /// <summary>
        /// Builds a new ResourceDetails on each call from four fields only. TenantId, ObjectId,
        /// ProtectionGroupId and SourceClusterIds are not carried over.
        /// </summary>
        public ResourceDetails ToResourceDetails() => new ResourceDetails
        {
            ContainerId = this.ContainerId,
            ResourceId = this.ResourceId,
            ResourceLocation = this.ResourceLocation,
            SubscriptionId = this.SubscriptionId
        };
    }
}
