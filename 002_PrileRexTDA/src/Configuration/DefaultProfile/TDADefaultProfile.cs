/*
 * Builds the default process-security and SEP sections of the profile. Each private method returns
 * a newly constructed object graph from object initializers, so every call yields fresh objects.
 * DefaultProcessSecurity assembles its section from the other Default* builders, including
 * DefaultObjectProtectionRules below. Rules, rule sets and process sets refer to each other only
 * through Guid constants on ObjectIds. Two entries that must match therefore use the same
 * constant, such as SEP_SessionStartGroupId or the PS_ process-set ids. Editing such an id on one
 * side alone breaks the link; nothing here checks it.
 */
using System;
using System.Collections.Generic;
using PrileRex.TDA.Configuration.DecisionEngine;
using PrileRex.TDA.Configuration.ProcessSecurity;
using PrileRex.TDA.Configuration.SEP;

namespace PrileRex.TDA.Configuration.DefaultProfile
{
    public static partial class TDADefaultProfile
    {
        /// <summary>
        /// Produces the process-security section with Enabled true, FullyDisabled false and
        /// DefaultAEPAction set to Block. Every Passive* flag and EnableRuleLogging are false. Rule
        /// collections with no defaults (ARP, ModuleIdentityRules, ModuleRules) get new empty lists
        /// instead of null, so the section holds no rules of those kinds but the properties are
        /// never null. The remaining collections come from the matching Default* builder, one call
        /// each.
        /// </summary>
        private static ProcessSecurityConfiguration DefaultProcessSecurity()
        {
            // Each property is filled by a separate builder call inside this one initializer, so
            // this method has no ordering dependency of its own between, for example, ProcessSets
            // and ProcessRules.
            return new ProcessSecurityConfiguration()
            {
                FullyDisabled = false,
                Enabled = true,
                DefaultAEPAction = ProcessSecurityRuleAction.Block,
                EnableRuleLogging = false,
                PassiveModuleLoad = false,
                PassiveObject = false,
                PassiveProcessCreate = false,
                PassiveRegistry = false,
                PassiveVolume = false,
                ProcessIdentityRules = DefaultProcessIdentityRules(),
                ProcessSets = DefaultProcessSets(),
                AOP = DefaultObjectProtectionRules(),
                AVP = DefaultVolumeProtectionRules(),
                ROR = DefaultRegistryOverlayRules(),
                ARP = new List<RegistrySecurityRule>(),
                ModuleIdentityRules = new List<Rule<ModuleConditionType>>(),
                ModuleRules = new List<ModuleSecurityRule>(),
                ProcessRules = DefaultProcessRules()
            };
        }

        /// <summary>
        /// Builds the SEP section with two Restart rules and one rule set grouping them.
        /// SessionStartRules holds a rule-set Guid, not a list of rules. It resolves to the RuleSet
        /// below only because both use ObjectIds.SEP_SessionStartGroupId. The rule set in turn
        /// names its rules by their Id Guids, so the rules and the rule set are joined purely by
        /// these constants.
        /// </summary>
        private static SEPConfiguration DefaultSEP()
        {
            // Enabled is true while EnableLogging and PassiveMode are false. The trailing comma
            // after RuleSets is legal in a C# object initializer.
            return new SEPConfiguration()
            {
                Enabled = true,
                EnableLogging = false,
                PassiveMode = false,
                SessionStartRules = ObjectIds.SEP_SessionStartGroupId,
                Rules = new List<ValidationRule<SEPConditionType, SEPRuleAction>>()
                {
                    new ValidationRule<SEPConditionType, SEPRuleAction>()
                    {
                        // This rule carries fourteen Condition entries, from "AppInfo" down to
                        // "msiserver". All of them are enabled, use ConditionType ServiceName with
                        // Operator Is, and set Relationship to Or. Only Filter differs between
                        // them. To cover another service, append one more Condition with the same
                        // four settings and a new Filter. Extender and CustomData are left null
                        // for this rule.
                        Enabled = true,
                        Id = ObjectIds.SEP_SessionProtectedServices,
                        Action = SEPRuleAction.Restart,
                        Extender = null,
                        Name = "Restart Session Protected Services",
                        CustomData = null,
                        Conditions = new List<Condition<SEPConditionType>>()
                        {
                            new Condition<SEPConditionType>()
                            {
                                // Filter holds the service name that the ServiceName condition
                                // compares against with the Is operator. The names are written
                                // exactly as they appear in this list, with mixed casing such as
                                // "wlidsvc" and "AppReadiness".
                                Enabled = true,
                                ConditionType = SEPConditionType.ServiceName,
                                Operator = ExpressionOperator.Is,
                                Relationship = ConditionRelationship.Or,
                                Filter = "AppInfo",
                            }, new Condition<SEPConditionType>()
                            {
                                Enabled = true,
                                ConditionType = SEPConditionType.ServiceName,
                                Operator = ExpressionOperator.Is,
                                Relationship = ConditionRelationship.Or,
                                Filter = "TokenBroker",
                            }, new Condition<SEPConditionType>()
                            {
                                Enabled = true,
                                ConditionType = SEPConditionType.ServiceName,
                                Operator = ExpressionOperator.Is,
                                Relationship = ConditionRelationship.Or,
                                Filter = "FontCache",
                            }, new Condition<SEPConditionType>()
                            {
                                Enabled = true,
                                ConditionType = SEPConditionType.ServiceName,
                                Operator = ExpressionOperator.Is,
                                Relationship = ConditionRelationship.Or,
                                Filter = "BITS",
                            }, new Condition<SEPConditionType>()
                            {
                                Enabled = true,
                                ConditionType = SEPConditionType.ServiceName,
                                Operator = ExpressionOperator.Is,
                                Relationship = ConditionRelationship.Or,
                                Filter = "SysMain",
                            }, new Condition<SEPConditionType>()
                            {
                                Enabled = true,
                                ConditionType = SEPConditionType.ServiceName,
                                Operator = ExpressionOperator.Is,
                                Relationship = ConditionRelationship.Or,
                                Filter = "Themes",
                            }, new Condition<SEPConditionType>()
                            {
                                Enabled = true,
                                ConditionType = SEPConditionType.ServiceName,
                                Operator = ExpressionOperator.Is,
                                Relationship = ConditionRelationship.Or,
                                Filter = "AppReadiness"
                            }, new Condition<SEPConditionType>()
                            {
                                Enabled = true,
                                ConditionType = SEPConditionType.ServiceName,
                                Operator = ExpressionOperator.Is,
                                Relationship = ConditionRelationship.Or,
                                Filter = "wlidsvc"
                            }, new Condition<SEPConditionType>
                            {
                                Enabled = true,
                                ConditionType = SEPConditionType.ServiceName,
                                Operator = ExpressionOperator.Is,
                                Relationship = ConditionRelationship.Or,
                                Filter = "InstallService"
                            }, new Condition<SEPConditionType>
                            {
                                Enabled = true,
                                ConditionType = SEPConditionType.ServiceName,
                                Operator = ExpressionOperator.Is,
                                Relationship = ConditionRelationship.Or,
                                Filter = "LicenseManager"
                            }, new Condition<SEPConditionType>
                            {
                                Enabled = true,
                                ConditionType = SEPConditionType.ServiceName,
                                Operator = ExpressionOperator.Is,
                                Relationship = ConditionRelationship.Or,
                                Filter = "wuauserv"
                            }, new Condition<SEPConditionType>
                            {
                                Enabled = true,
                                ConditionType = SEPConditionType.ServiceName,
                                Operator = ExpressionOperator.Is,
                                Relationship = ConditionRelationship.Or,
                                Filter = "UsoSvc"
                            }, new Condition<SEPConditionType>
                            {
                                Enabled = true,
                                ConditionType = SEPConditionType.ServiceName,
                                Operator = ExpressionOperator.Is,
                                Relationship = ConditionRelationship.Or,
                                Filter = "CryptSvc"
                            }, new Condition<SEPConditionType>
                            {
                                Enabled = true,
                                ConditionType = SEPConditionType.ServiceName,
                                Operator = ExpressionOperator.Is,
                                Relationship = ConditionRelationship.Or,
                                Filter = "msiserver"
                            }
                        }
                    }, new ValidationRule<SEPConditionType, SEPRuleAction>()
                    {
                        Enabled = true,
                        Id = ObjectIds.SEP_VMwareHorizonService,
                        Action = SEPRuleAction.Restart,
                        Extender = null,
                        Name = "Restart VMware Horizon Client Service",
                        CustomData = null,
                        Conditions = new List<Condition<SEPConditionType>>()
                        {
                            new Condition<SEPConditionType>()
                            {
                                // The second Restart rule has a single condition matching the
                                // service name "client_service". Its Relationship is still set to
                                // Or, matching the pattern of the conditions in the first rule.
                                Enabled = true,
                                ConditionType = SEPConditionType.ServiceName,
                                Operator = ExpressionOperator.Is,
                                Relationship = ConditionRelationship.Or,
                                Filter = "client_service",
                            },
                        }
                    }
                },
                RuleSets = new List<RuleSet<Guid>>()
                {
                    new RuleSet<Guid>()
                    {
                        // This Id must stay equal to SessionStartRules above, because that
                        // property refers to this set only by Guid. Rules lists the Ids of both
                        // ValidationRule entries built earlier, SEP_SessionProtectedServices and
                        // then SEP_VMwareHorizonService. A rule added to Rules needs its Id added
                        // here as well to become part of this group.
                        Id = ObjectIds.SEP_SessionStartGroupId,
                        Name = "Session Start Actions",
                        Description = "Session Start Actions",
                        Rules = new List<Guid>()
                        {
                            ObjectIds.SEP_SessionProtectedServices,
                            ObjectIds.SEP_VMwareHorizonService
                        }
                    }
                },
            };
        }

        /// <summary>
        /// Returns five ObjectSecurityRule entries, each enabled with Exclude false. Each one
        /// targets a process set through a PS_ Guid, which must match an Id among the process sets
        /// that the profile defines. Access masks are built by OR-ing flag values. The first two
        /// rules share one mask: Terminate, QueryLimitedInformation, SetLimitedInformation and
        /// Synchronize on processes, with the same four on threads. The third rule uses FullAccess
        /// for both. The fourth rule adds VmRead, VmWrite and DupHandle to the shared process mask.
        /// The fifth rule sets DupHandle, QueryInformation and QueryLimitedInformation on
        /// processes, with None for threads.
        /// </summary>
        private static List<ObjectSecurityRule> DefaultObjectProtectionRules()
        {
            // Entries are listed in a fixed order, and Name and Description are set to the same
            // text in every rule.
            return new List<ObjectSecurityRule>
            {
                new ObjectSecurityRule
                {
                    // OPR_SessionProcessTargets applies to the PS_UserSessionProcesses set. Its
                    // process and thread masks are the same shared four-flag pair reused by
                    // OPR_ProtectSystemServices.
                    Id = ObjectIds.OPR_SessionProcessTargets,
                    Enabled = true,
                    Name = "SYSTEM OBJ: Session Process Targets",
                    Description = "SYSTEM OBJ: Session Process Targets",
                    Exclude = false,
                    TargetProcessSet = ObjectIds.PS_UserSessionProcesses,
                    ProcessAccessRights = AOPProcessAccessRights.Terminate | AOPProcessAccessRights.QueryLimitedInformation | AOPProcessAccessRights.SetLimitedInformation | AOPProcessAccessRights.Synchronize,
                    ThreadAccessRights = AOPThreadAccessRights.Terminate | AOPThreadAccessRights.SetLimitedInformation | AOPThreadAccessRights.QueryLimitedInformation | AOPThreadAccessRights.Synchronize
                },

                new ObjectSecurityRule
                {
                    Id = ObjectIds.OPR_ProtectSystemServices,
                    Enabled = true,
                    Name = "SYSTEM OBJ: Protect System Services",
                    Description = "SYSTEM OBJ: Protect System Services",
                    Exclude = false,
                    TargetProcessSet = ObjectIds.PS_ProtectedSystemServices,
                    ProcessAccessRights = AOPProcessAccessRights.Terminate | AOPProcessAccessRights.QueryLimitedInformation | AOPProcessAccessRights.SetLimitedInformation | AOPProcessAccessRights.Synchronize,
                    ThreadAccessRights = AOPThreadAccessRights.Terminate | AOPThreadAccessRights.SetLimitedInformation | AOPThreadAccessRights.QueryLimitedInformation | AOPThreadAccessRights.Synchronize
                },

                new ObjectSecurityRule
                {
                    Id = ObjectIds.OPR_ProtectedSystemServiceAccess,
                    Enabled = true,
                    Name = "SYSTEM OBJ: Protected System Service Access",
                    Description = "SYSTEM OBJ: Protected System Service Access",
                    Exclude = false,
                    TargetProcessSet = ObjectIds.PS_ProtectedSystemServiceTargets,
                    ProcessAccessRights = AOPProcessAccessRights.FullAccess,
                    ThreadAccessRights = AOPThreadAccessRights.FullAccess
                },

                new ObjectSecurityRule
                {
                    Id = ObjectIds.OPR_ConsentAccess,
                    Enabled = true,
                    Name = "SYSTEM OBJ: Consent Access",
                    Description = "SYSTEM OBJ: Consent Access",
                    Exclude = false,
                    TargetProcessSet = ObjectIds.PS_AppInfoService,
                    ProcessAccessRights = AOPProcessAccessRights.Terminate | AOPProcessAccessRights.VmRead | AOPProcessAccessRights.VmWrite | AOPProcessAccessRights.DupHandle | AOPProcessAccessRights.QueryLimitedInformation | AOPProcessAccessRights.SetLimitedInformation | AOPProcessAccessRights.Synchronize,
                    ThreadAccessRights = AOPThreadAccessRights.Terminate | AOPThreadAccessRights.SetLimitedInformation | AOPThreadAccessRights.QueryLimitedInformation | AOPThreadAccessRights.Synchronize
                },

                new ObjectSecurityRule
                {
                    Id = ObjectIds.OPR_TDAVDAServer,
                    Enabled = true,
                    Name = "SYSTEM OBJ: TDA VDA Server",
                    Description = "SYSTEM OBJ: TDA VDA Server",
                    Exclude = false,
                    TargetProcessSet = ObjectIds.PS_TDAVDAServer,
                    ProcessAccessRights = AOPProcessAccessRights.DupHandle | AOPProcessAccessRights.QueryInformation | AOPProcessAccessRights.QueryLimitedInformation,
                    ThreadAccessRights = AOPThreadAccessRights.None
                }
            };
        }
    }
}
