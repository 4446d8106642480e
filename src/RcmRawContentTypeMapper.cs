using System.ServiceModel.Channels;

namespace RcmContract
{
    /// <summary>
    /// Custom raw data contract for customized Json data.
    /// </summary>
    public class RcmRawContentTypeMapper : WebContentTypeMapper
    {
        /// <inheritdoc />
        public override WebContentFormat GetMessageFormatForContentType(string contentType)
        {
            // Every content type, null included, maps to Raw, so the body reaches the operation
            // unparsed.
            return WebContentFormat.Raw;
        }
    }
}
