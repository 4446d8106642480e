using System.Collections.Generic;

namespace RcmContract
{
    /// <summary>
    /// Source agent complete sync input base
    /// </summary>
    public abstract class SourceAgentCompleteSyncInputBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SourceAgentCompleteSyncInputBase"/> class.
        /// </summary>
        public SourceAgentCompleteSyncInputBase()
        {
            // Errors starts as an empty list, so callers can add to it without a null check. The
            // public setter can still replace it with null.
            this.Errors = new List<RcmJobError>();
        }

        /// <summary>
        /// Gets or sets replication context
        /// </summary>
        public string ReplicationContext { get; set; }

        /// <summary>
        /// Gets or sets replication pair id.
        /// </summary>
        public string ReplicationPairId { get; set; }

        /// <summary>
        /// Gets or sets replication session id.
        /// </summary>
        public string ReplicationSessionId { get; set; }

        /// <summary>
        /// Gets or sets status.
        /// </summary>
        public string Status { get; set; }

        /// <summary>
        /// Gets or sets sync session start time.
        /// </summary>
        public long SyncSessionStartTime { get; set; }

        /// <summary>
        /// Gets or sets sync session start sequence id.
        /// </summary>
        public long SyncSessionStartSequenceId { get; set; }

        /// <summary>
        /// Gets or sets sync session end time.
        /// </summary>
        public long SyncSessionEndTime { get; set; }

        /// <summary>
        /// Gets or sets sync session end sequence id.
        /// </summary>
        public long SyncSessionEndSequenceId { get; set; }

        /// <summary>
        /// Gets or sets matched bytes ratio.
        /// </summary>
        public int MatchedBytesRatio { get; set; }

        /// <summary>
        /// Gets or sets elapsed time.
        /// </summary>
        public long ElapsedTime { get; set; }

        /// <summary>
        /// Gets or sets errors.
        /// </summary>
        public List<RcmJobError> Errors { get; set; }

        /// <summary>
        /// Method to Serialize the replication context
        /// </summary>
        /// <param name="obj">Replication context.</param>
        /// <returns>Serialize context string.</returns>
        public string SerializeReplicationContext(SourceAgentReplicationPairMsgContext obj)
        {
            // This does not set ReplicationContext. The caller stores the returned string there so
            // that DeSerializeReplicationContext can read it back.
            return RcmDataContractUtils.JsonSerialize(obj);
        }

        /// <summary>
        /// Method to DeSerialize the replication context
        /// </summary>
        /// <returns>Deserialized replication context.</returns>
        public SourceAgentReplicationPairMsgContext DeSerializeReplicationContext()
        {
            // Parses whatever ReplicationContext holds. What happens on a null, empty or malformed
            // string is decided by JsonDeserialize, not here.
            return RcmDataContractUtils.JsonDeserialize<SourceAgentReplicationPairMsgContext>(this.ReplicationContext, true);
        }

        /// <inheritdoc />
        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }


}
