using System;

namespace RcmContract
{
    /// <summary>
    /// This data structure defines the Mars component health status issues .
    /// </summary>
    public class MarsComponentHealthMsg : ApplianceComponentHealthMsgBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MarsComponentHealthMsg"/> class.
        /// </summary>
        public MarsComponentHealthMsg()
        {
        }

        /// <summary>
        /// Returns string representation of the object with sensitive information hidden.
        /// </summary>
        /// <returns>String.</returns>
        public override string ToString()
        {
            // No masking delegate is passed; this type adds no members of its own beyond
            // ApplianceComponentHealthMsgBase.
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
