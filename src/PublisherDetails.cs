namespace RcmContract
{
    using System;

    /// <summary>
    /// Identity and path details for the publisher to generate monitoring messages.
    /// </summary>
    public class PublisherDetails
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PublisherDetails" /> class.
        /// </summary>
        /// <param name="publisherId">Agent identifier.</param>
        /// <param name="tenantId">Tenant id.</param>
        /// <param name="objectId">Object id.</param>
        /// <param name="machineId">Machine id from agent.</param>
        /// <param name="componentId">Id of the resource hosting the component.</param>
        public PublisherDetails(string publisherId, string tenantId, string objectId, string machineId, string componentId)
        {
            // Stores the five ids unchecked. This type has no Validate, so null or blank ids pass
            // straight through.
            this.PublisherId = publisherId;
            this.TenantId = tenantId;
            this.ObjectId = objectId;
            this.MachineId = machineId;
            this.ComponentId = componentId;
        }

        /// <summary>
        /// Gets or sets publisher id (for example ApplicationId etc.).
        /// </summary>
        public string PublisherId
        {
            // Unlike the other ids, this one identifies the publishing agent rather than the
            // tenant or machine.
            get; set;
        }

        /// <summary>
        /// Gets or sets tenant id.
        /// </summary>
        public string TenantId { get; set; }

        /// <summary>
        /// Gets or sets object id.
        /// </summary>
        public string ObjectId { get; set; }

        /// <summary>
        /// Gets or sets machine id from agent.
        /// </summary>
        public string MachineId { get; set; }

        /// <summary>
        /// Gets or sets id of the resource hosting the component.
        /// </summary>
        public string ComponentId { get; set; }

        /// <summary>
        /// Returns string representation of the object with sensitive information hidden.
        /// </summary>
        /// <returns>String.</returns>
        public override string ToString()
        {
            // No masking delegate is passed, so the tenant, object and machine ids are left for
            // RcmSafeToString to render.
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
