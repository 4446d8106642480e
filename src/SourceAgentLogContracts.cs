/*
 * Log event inputs a source agent sends. AgentLogEventInputBase carries the shared fields, such as
 * sequence number, machine, component, source location, level, message and disk details, and
 * AgentLogSchematizedEventInputBase adds a source event id. Admin and operational events derive
 * from the schematized base, while analytic and debug events derive straight from the common base.
 * The four leaf classes add no members and differ only by type.
 */
using System;

namespace RcmContract
{
    public class AgentLogAdminEventInput : AgentLogSchematizedEventInputBase
    {
    }

    public class AgentLogAnalyticEventInput : AgentLogEventInputBase
    {
    }

    public class AgentLogDebugEventInput : AgentLogEventInputBase
    {
    }

    public class AgentLogEventInputBase
    {
        /// <summary>
        /// An unsigned 64-bit counter, so it cannot be negative.
        /// </summary>
        public UInt64 SequenceNumber { get; set; }

        public string BiosId { get; set; }

        public string FabType { get; set; }

        public string MemberName { get; set; }

        public string SourceFilePath { get; set; }

        public Int32 SourceLineNumber { get; set; }

        public DateTime AgentTimeStamp { get; set; }

        public string AgentLogLevel { get; set; }

        public string MachineId { get; set; }

        public string ComponentId { get; set; }

        public string ErrorCode { get; set; }

        public string Message { get; set; }

        public string DiskId { get; set; }

        public string DiskNumber { get; set; }

        public string SubComponent { get; set; }

        public string AgentPid { get; set; }

        public string AgentTid { get; set; }

        public string ExtendedProperties { get; set; }

        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }

    public class AgentLogOperationalEventInput : AgentLogSchematizedEventInputBase
    {
    }

    public class AgentLogSchematizedEventInputBase : AgentLogEventInputBase
    {
        /// <summary>
        /// The only member the schematized base adds; its ToString override has the same body as
        /// the common base's.
        /// </summary>
        public string SourceEventId { get; set;}

        public override string ToString()
        {
            return RcmDataContractUtils.RcmSafeToString(this);
        }
    }
}
