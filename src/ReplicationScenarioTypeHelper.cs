/*
 * Maps replication scenario names to ProtectionPolicyType and ProtectionScenarioType values,
 * treating a null, empty or whitespace name as AzureToAzure and throwing NotImplementedException
 * for any name without a mapping.
 */
using System;

namespace RcmContract {
    public static class ReplicationScenarioTypeHelper {
        public static ProtectionPolicyType ConvertToProtectionPolicy(String replicationScenario) {
            // Matching below is exact and case-sensitive, so "azuretoazure" throws while "" or "
            // " becomes AzureToAzure.
            if (string.IsNullOrWhiteSpace(replicationScenario)) {
                replicationScenario = "AzureToAzure";
            }

            switch (replicationScenario) {
                case "AzureToAzure":
                    return ProtectionPolicyType.AzureToAzure;
                // VMware and physical sources share one policy, OnPremToAzure, while
                // "AzureToOnPrem" maps to Reprotect.
                case "VMwareToAzure":
                case "PhysicalToAzure":
                    return ProtectionPolicyType.OnPremToAzure;
                case "AzureToOnPrem":
                    return ProtectionPolicyType.Reprotect;
                // The Cbt scenario names that ConvertToProtectionScenario accepts have no case
                // here, so for example "CbtHyperVToAzStackHCI" throws from this method.
                default:
                    throw new NotImplementedException("Forgot to add conversion logic for '" + replicationScenario + "'.");
            }
        }

        public static ProtectionScenarioType ConvertToProtectionScenario(String replicationScenario) {
            if (string.IsNullOrWhiteSpace(replicationScenario)) {
                replicationScenario = "AzureToAzure";
            }

            switch (replicationScenario) {
                case "AzureToAzure":
                    return ProtectionScenarioType.AzureToAzure;
                case "VMwareToAzure":
                case "PhysicalToAzure":
                    return ProtectionScenarioType.OnPremToAzure;
                case "AzureToOnPrem":
                    return ProtectionScenarioType.AzureToOnPrem;
                // Both Cbt VMware names collapse to CbtVMwareToAzure, so the blob storage versus
                // managed disk distinction is lost after conversion.
                case "CbtVMwareToAzureBlobStorage":
                case "CbtVMwareToAzureManagedDisk":
                    return ProtectionScenarioType.CbtVMwareToAzure;
                case "CbtHyperVToAzStackHCI":
                    return ProtectionScenarioType.CbtHyperVToAzStackHCI;
                case "CbtVMwareToAzStackHCI":
                    return ProtectionScenarioType.CbtVMwareToAzStackHCI;
                default:
                    throw new NotImplementedException("Forgot to add conversion logic for '" + replicationScenario + "'.");
            }
        }
    }
}
