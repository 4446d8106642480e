/*
 * Holds a resource's container id, resource id, location and subscription id as plain settable
 * strings.
 */
namespace RcmContract {
    public class ResourceDetails
    {
        public string ContainerId { get; set; }

        public string ResourceId { get; set; }

        public string ResourceLocation { get; set; }

        public string SubscriptionId { get; set; }

        public ResourceDetails()
        {
            
        }
    }
}
