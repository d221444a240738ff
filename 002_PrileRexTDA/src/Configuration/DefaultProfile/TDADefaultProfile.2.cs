/*
 * Builds the default set of process identity rules for a profile as plain data; nothing is
 * evaluated here. One private method fills a list with rule objects and returns it. Each rule
 * holds a Conditions list and, for some rules, an Extender list of further conditions. Every
 * condition pairs a ProcessConditionType with the Is operator, a Filter text and an And or Or
 * relationship. The rules fall into a system identity region of 26 rules and an application
 * identity region of 7, and the returned list keeps them in the order written.
 */
using System.Collections.Generic;
using PrileRex.TDA.Configuration.DecisionEngine;
using PrileRex.TDA.Configuration.ProcessSecurity;

namespace PrileRex.TDA.Configuration.DefaultProfile
{
    public static partial class TDADefaultProfile
    {
        /// <summary>
        /// Returns a newly built list of 33 rules on each call, so no two callers share rule or
        /// condition objects, and a caller can edit its result without changing what a later call
        /// returns. Being private to the static partial class, it can be called only from code in
        /// TDADefaultProfile. Every rule and every condition it creates is set Enabled, and every
        /// condition uses ExpressionOperator.Is. The rules differ in their condition types, their
        /// Filter texts, whether an Extender list is supplied, and whether And or Or joins an entry
        /// to the list.
        /// </summary>
        private static List<Rule<ProcessConditionType>> DefaultProcessIdentityRules()
        {
            // Collects rules in insertion order, and List keeps that order, so the system identity
            // rules come before the application identity rules in the returned list. Rule names
            // start with SYSTEM IDENTITY or APP IDENTITY to match the region they are written in.
            // Each rule takes its Id from a named ObjectIds constant, so adding a rule also means
            // adding a constant there. Reusing an existing constant would give two rules the same
            // Id.
            var rules = new List<Rule<ProcessConditionType>>();

            #region System Identity Rules

            // User Session Processes
            rules.Add(new Rule<ProcessConditionType>()
            {
                Id = ObjectIds.PIR_UserSessionProcesses,
                Name = "SYSTEM IDENTITY: User Session Processes",
                Enabled = true,
                Extender = null,
                Conditions = new List<Condition<ProcessConditionType>>()
                {
                    // IsSessionZero (included condition)
                    new Condition<ProcessConditionType>()
                    {
                        // A single IsSessionZero check with Filter False makes this the
                        // user-session counterpart of the next rule, which tests the same type
                        // with True; together the two split processes by that one test. Boolean
                        // checks in this method carry their expected value as the text True or
                        // False, the same spelling bool.ToString produces, and a hand-edited
                        // Filter should keep that spelling to match the rest of the profile. The
                        // And relationship on a lone condition has no other entry in this list to
                        // join.
                        Enabled=true,
                        ConditionType = ProcessConditionType.IsSessionZero,
                        Operator = ExpressionOperator.Is,
                        Filter = "False",
                        Relationship = ConditionRelationship.And
                    },
                }
            });

            // Session 0 Processes
            rules.Add(new Rule<ProcessConditionType>()
            {
                Id = ObjectIds.PIR_SessionZeroProcesses,
                Name = "SYSTEM IDENTITY: Session 0 Processes",
                Enabled = true,
                Extender = null,
                Conditions = new List<Condition<ProcessConditionType>>()
                {
                    // IsSessionZero (included condition)
                    new Condition<ProcessConditionType>()
                    {
                        // Mirrors the previous rule with the same IsSessionZero type and Filter
                        // True. Any single result of the session test satisfies only one of the
                        // two filters, so between them these rules cover both outcomes. Several
                        // later rules, among them the AppInfo, ProfSvc and client_service rules,
                        // repeat this True check as one of their own conditions and add signature,
                        // service or name checks on top of it.
                        Enabled=true,
                        ConditionType = ProcessConditionType.IsSessionZero,
                        Operator = ExpressionOperator.Is,
                        Filter = "True",
                        Relationship = ConditionRelationship.And
                    },
                }
            });

            // TDA Processes
            rules.Add(new Rule<ProcessConditionType>()
            {
                Id = ObjectIds.PIR_TDAProcesses,
                Name = "SYSTEM IDENTITY: TDA Processes",
                Enabled = true,
                Extender = null,
                Conditions = new List<Condition<ProcessConditionType>>()
                {
                    // VerifiedTDAProcess (included condition)
                    new Condition<ProcessConditionType>()
                    {
                        // Matches on the VerifiedTDAProcess type alone, with Filter True and no
                        // signature, session or name check beside it, so whatever that condition
                        // type verifies is the whole test for this rule. Extender is null, as in
                        // the other single-check rules at the top of the region. The TDA VDA
                        // Server rule further down has the same one-condition shape, using
                        // IsTDAVDAProcess instead.
                        Enabled=true,
                        ConditionType = ProcessConditionType.VerifiedTDAProcess,
                        Operator = ExpressionOperator.Is,
                        Filter = "True",
                        Relationship = ConditionRelationship.And
                    },
                }
            });

            // Trusted Processes
            rules.Add(new Rule<ProcessConditionType>()
            {
                Id = ObjectIds.PIR_TrustedProcesses,
                Name = "SYSTEM IDENTITY: Trusted Processes",
                Enabled = true,
                Extender = null,
                Conditions = new List<Condition<ProcessConditionType>>()
                {
                    // IsTrusted (included condition)
                    new Condition<ProcessConditionType>()
                    {
                        // One IsTrusted check with Filter True and a null Extender. Like the rules
                        // around it, this rule relies on a single condition type for all of its
                        // meaning. With the Is operator, a Filter of False would instead describe
                        // processes for which that check is false, the way the User Session
                        // Processes rule uses False for IsSessionZero.
                        Enabled=true,
                        ConditionType = ProcessConditionType.IsTrusted,
                        Operator = ExpressionOperator.Is,
                        Filter = "True",
                        Relationship = ConditionRelationship.And
                    },
                }
            });

            // Protected Processes
            rules.Add(new Rule<ProcessConditionType>()
            {
                Id = ObjectIds.PIR_ProtectedProcesses,
                Name = "SYSTEM IDENTITY: Protected Processes",
                Enabled = true,
                Extender = null,
                Conditions = new List<Condition<ProcessConditionType>>()
                {
                    // IsProtected (included condition)
                    new Condition<ProcessConditionType>()
                    {
                        // Uses IsProtected with Filter True and nothing else. It is the last of
                        // five rules at the top of the region that each hold exactly one condition
                        // and a null Extender. The rules right after it combine several
                        // conditions, starting with the AppInfo service rule.
                        Enabled=true,
                        ConditionType = ProcessConditionType.IsProtected,
                        Operator = ExpressionOperator.Is,
                        Filter = "True",
                        Relationship = ConditionRelationship.And
                    },
                }
            });

            // AppInfo Service
            rules.Add(new Rule<ProcessConditionType>()
            {
                Id = ObjectIds.PIR_AppInfoService,
                Name = "SYSTEM IDENTITY: AppInfo Service",
                Enabled = true,
                Extender = null,
                Conditions = new List<Condition<ProcessConditionType>>()
                {
                    // MicrosoftSigned (included condition)
                    new Condition<ProcessConditionType>()
                    {
                        // Four conditions, each joined with And, build a service identity:
                        // MicrosoftSigned True, IsSessionZero True, IsService True, and
                        // ServiceName Is AppInfo. The same four-condition block recurs with other
                        // service names as the ProfSvc rule and as the Extender lists of the
                        // Consent Process, CTFLoader, SIHost, Shell / UWP Support and AppInfo
                        // On-Screen Keyboard rules; CTFLoader lists two names. Each copy is a
                        // separate set of objects with its own literal Filter, so editing the
                        // block here leaves those copies unchanged.
                        Enabled=true,
                        ConditionType = ProcessConditionType.MicrosoftSigned,
                        Operator = ExpressionOperator.Is,
                        Filter = "True",
                        Relationship = ConditionRelationship.And
                    },
                    // IsSessionZero (included condition)
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.IsSessionZero,
                        Operator = ExpressionOperator.Is,
                        Filter = "True",
                        Relationship = ConditionRelationship.And
                    },
                    // IsService (included condition)
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.IsService,
                        Operator = ExpressionOperator.Is,
                        Filter = "True",
                        Relationship = ConditionRelationship.And
                    },
                    // ServiceName (included condition)
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.ServiceName,
                        Operator = ExpressionOperator.Is,
                        Filter = "AppInfo",
                        Relationship = ConditionRelationship.And
                    },
                }
            });

            // ProfSvc Service
            rules.Add(new Rule<ProcessConditionType>()
            {
                Id = ObjectIds.PIR_ProfSvcService,
                Name = "SYSTEM IDENTITY: ProfSvc Service",
                Enabled = true,
                Extender = null,
                Conditions = new List<Condition<ProcessConditionType>>()
                {
                    // MicrosoftSigned (included condition)
                    new Condition<ProcessConditionType>()
                    {
                        // Same four-condition shape as the AppInfo rule, with ServiceName ProfSvc.
                        // ProfSvc is also one of the Or entries in the System Protected Services
                        // rule further down, which shares the signature, session and service
                        // checks. The ProfSvc case is therefore described both here, as the only
                        // name, and there, as one alternative among seven; list order puts this
                        // single-name rule first.
                        Enabled=true,
                        ConditionType = ProcessConditionType.MicrosoftSigned,
                        Operator = ExpressionOperator.Is,
                        Filter = "True",
                        Relationship = ConditionRelationship.And
                    },
                    // IsSessionZero (included condition)
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.IsSessionZero,
                        Operator = ExpressionOperator.Is,
                        Filter = "True",
                        Relationship = ConditionRelationship.And
                    },
                    // IsService (included condition)
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.IsService,
                        Operator = ExpressionOperator.Is,
                        Filter = "True",
                        Relationship = ConditionRelationship.And
                    },
                    // ServiceName (included condition)
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.ServiceName,
                        Operator = ExpressionOperator.Is,
                        Filter = "ProfSvc",
                        Relationship = ConditionRelationship.And
                    },
                }
            });


            // Consent Process
            rules.Add(new Rule<ProcessConditionType>()
            {
                Id = ObjectIds.PIR_ConsentProcess,
                Name = "SYSTEM IDENTITY: Consent Process",
                Enabled = true,
                Conditions = new List<Condition<ProcessConditionType>>()
                {
                    // MicrosoftSigned
                    new Condition<ProcessConditionType>()
                    {
                        // The Conditions describe a process outside session zero: MicrosoftSigned
                        // True, IsSessionZero False, and FileDescription set to the consent UI
                        // description. The Extender list that follows repeats the AppInfo service
                        // block. This rule's data therefore pairs a user-session process
                        // description with the AppInfo service description, and both lists must be
                        // read together. The FileDescription filter is a full description string
                        // taken from the file's version information, not a file name.
                        Enabled=true,
                        ConditionType = ProcessConditionType.MicrosoftSigned,
                        Operator = ExpressionOperator.Is,
                        Filter = "True",
                        Relationship = ConditionRelationship.And
                    },
                    // IsSessionZero
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.IsSessionZero,
                        Operator = ExpressionOperator.Is,
                        Filter = "False",
                        Relationship = ConditionRelationship.And
                    },
                    // FileDescription
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.FileDescription,
                        Operator = ExpressionOperator.Is,
                        Filter = "Consent UI for administrative applications",
                        Relationship = ConditionRelationship.And
                    },
                },
                Extender = new List<Condition<ProcessConditionType>>()
                {
                    // MicrosoftSigned ext-1
                    new Condition<ProcessConditionType>()
                    {
                        // The Extender entries are labelled ext-1 to ext-4 in the existing
                        // comments. They match the AppInfo rule's Conditions one for one: the same
                        // four types, the same filters, and the same And relationship. The objects
                        // are built afresh here rather than shared with that rule, so any change
                        // to the AppInfo service description has to be repeated in this list to
                        // keep the two alike.
                        Enabled=true,
                        ConditionType = ProcessConditionType.MicrosoftSigned,
                        Operator = ExpressionOperator.Is,
                        Filter = "True",
                        Relationship = ConditionRelationship.And
                    },
                    // IsSessionZero ext-2
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.IsSessionZero,
                        Operator = ExpressionOperator.Is,
                        Filter = "True",
                        Relationship = ConditionRelationship.And
                    },
                    // IsService ext-3
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.IsService,
                        Operator = ExpressionOperator.Is,
                        Filter = "True",
                        Relationship = ConditionRelationship.And
                    },
                    // ServiceName ext-4
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.ServiceName,
                        Operator = ExpressionOperator.Is,
                        Filter = "AppInfo",
                        Relationship = ConditionRelationship.And
                    },
                }
            });

            // System Protected Services
            rules.Add(new Rule<ProcessConditionType>()
            {
                Id = ObjectIds.PIR_SystemProtectedServices,
                Name = "SYSTEM IDENTITY: System Protected Services",
                Enabled = true,
                Extender = null,
                Conditions = new List<Condition<ProcessConditionType>>()
                {
                    // MicrosoftSigned
                    new Condition<ProcessConditionType>()
                    {
                        // Three And conditions (MicrosoftSigned, IsSessionZero and IsService, all
                        // True) are followed by seven ServiceName entries. The first name,
                        // Schedule, carries And, and the other six (DCOMLaunch, LSM, UserManager,
                        // ProfSvc, TabletInputService and TextInputManagementService) carry Or.
                        // The existing comment calls this a nested choice written flat, so the
                        // names form one set of alternatives while the three checks before them
                        // still apply. A further service name would follow the same pattern, as
                        // another ServiceName entry with Or placed after Schedule.
                        Enabled=true,
                        ConditionType = ProcessConditionType.MicrosoftSigned,
                        Operator = ExpressionOperator.Is,
                        Filter = "True",
                        Relationship = ConditionRelationship.And
                    },
                    // IsSessionZero
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.IsSessionZero,
                        Operator = ExpressionOperator.Is,
                        Filter = "True",
                        Relationship = ConditionRelationship.And
                    },
                    // IsService
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.IsService,
                        Operator = ExpressionOperator.Is,
                        Filter = "True",
                        Relationship = ConditionRelationship.And
                    },
                    // ServiceName (nested but implemented un-nested)
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.ServiceName,
                        Operator = ExpressionOperator.Is,
                        Filter = "Schedule",
                        Relationship = ConditionRelationship.And
                    },
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.ServiceName,
                        Operator = ExpressionOperator.Is,
                        Filter = "DCOMLaunch",
                        Relationship = ConditionRelationship.Or
                    },
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.ServiceName,
                        Operator = ExpressionOperator.Is,
                        Filter = "LSM",
                        Relationship = ConditionRelationship.Or
                    },
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.ServiceName,
                        Operator = ExpressionOperator.Is,
                        Filter = "UserManager",
                        Relationship = ConditionRelationship.Or
                    },
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.ServiceName,
                        Operator = ExpressionOperator.Is,
                        Filter = "ProfSvc",
                        Relationship = ConditionRelationship.Or
                    },
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.ServiceName,
                        Operator = ExpressionOperator.Is,
                        Filter = "TabletInputService",
                        Relationship = ConditionRelationship.Or
                    },
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.ServiceName,
                        Operator = ExpressionOperator.Is,
                        Filter = "TextInputManagementService",
                        Relationship = ConditionRelationship.Or
                    },
                }
            });

            // Session Protected Services
            rules.Add(new Rule<ProcessConditionType>()
            {
                Id = ObjectIds.PIR_SessionProtectedServices,
                Name = "SYSTEM IDENTITY: Session Protected Services",
                Enabled = true,
                Extender = null,
                Conditions = new List<Condition<ProcessConditionType>>()
                {
                    // SecureSessionActive (included condition)
                    new Condition<ProcessConditionType>()
                    {
                        // Starts with SecureSessionActive True, a condition type no other rule in
                        // this method tests. The same three And checks as the System Protected
                        // Services rule follow. Fourteen ServiceName entries come next, in the
                        // same flattened-choice layout: AppInfo with And, and TokenBroker through
                        // msiserver, thirteen names, with Or. AppInfo also has its own rule above,
                        // so the AppInfo service is described in both places; here it sits behind
                        // the extra SecureSessionActive condition.
                        Enabled=true,
                        ConditionType = ProcessConditionType.SecureSessionActive,
                        Operator = ExpressionOperator.Is,
                        Filter = "True",
                        Relationship = ConditionRelationship.And
                    },
                    // MicrosoftSigned
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.MicrosoftSigned,
                        Operator = ExpressionOperator.Is,
                        Filter = "True",
                        Relationship = ConditionRelationship.And
                    },
                    // IsSessionZero
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.IsSessionZero,
                        Operator = ExpressionOperator.Is,
                        Filter = "True",
                        Relationship = ConditionRelationship.And
                    },
                    // IsService
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.IsService,
                        Operator = ExpressionOperator.Is,
                        Filter = "True",
                        Relationship = ConditionRelationship.And
                    },
                    // ServiceName (nested but implemented un-nested)
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.ServiceName,
                        Operator = ExpressionOperator.Is,
                        Filter = "AppInfo",
                        Relationship = ConditionRelationship.And
                    },
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.ServiceName,
                        Operator = ExpressionOperator.Is,
                        Filter = "TokenBroker",
                        Relationship = ConditionRelationship.Or
                    },
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.ServiceName,
                        Operator = ExpressionOperator.Is,
                        Filter = "FontCache",
                        Relationship = ConditionRelationship.Or
                    },
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.ServiceName,
                        Operator = ExpressionOperator.Is,
                        Filter = "BITS",
                        Relationship = ConditionRelationship.Or
                    },
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.ServiceName,
                        Operator = ExpressionOperator.Is,
                        Filter = "SysMain",
                        Relationship = ConditionRelationship.Or
                    },
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.ServiceName,
                        Operator = ExpressionOperator.Is,
                        Filter = "Themes",
                        Relationship = ConditionRelationship.Or
                    },
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.ServiceName,
                        Operator = ExpressionOperator.Is,
                        Filter = "AppReadiness",
                        Relationship = ConditionRelationship.Or
                    },
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.ServiceName,
                        Operator = ExpressionOperator.Is,
                        Filter = "wlidsvc",
                        Relationship = ConditionRelationship.Or
                    },
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.ServiceName,
                        Operator = ExpressionOperator.Is,
                        Filter = "InstallService",
                        Relationship = ConditionRelationship.Or
                    },
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.ServiceName,
                        Operator = ExpressionOperator.Is,
                        Filter = "LicenseManager",
                        Relationship = ConditionRelationship.Or
                    },
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.ServiceName,
                        Operator = ExpressionOperator.Is,
                        Filter = "wuauserv",
                        Relationship = ConditionRelationship.Or
                    },
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.ServiceName,
                        Operator = ExpressionOperator.Is,
                        Filter = "UsoSvc",
                        Relationship = ConditionRelationship.Or
                    },
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.ServiceName,
                        Operator = ExpressionOperator.Is,
                        Filter = "CryptSvc",
                        Relationship = ConditionRelationship.Or
                    },
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.ServiceName,
                        Operator = ExpressionOperator.Is,
                        Filter = "msiserver",
                        Relationship = ConditionRelationship.Or
                    },
                }
            });

            // VMware Horizon Service
            rules.Add(new Rule<ProcessConditionType>()
            {
                Id = ObjectIds.PIR_VMwareHorizonService,
                Name = "SYSTEM IDENTITY: VMware Horizon Service",
                Enabled = true,
                Extender = null,
                Conditions = new List<Condition<ProcessConditionType>>()
                {
                    // IsSessionZero (included condition)
                    new Condition<ProcessConditionType>()
                    {
                        // Unlike the service rules above, this one has no MicrosoftSigned check.
                        // It identifies its service by DigitalCertificateTrusted True plus
                        // DigitalCertificateIssuedTo set to the publisher name, alongside
                        // IsSessionZero True, IsService True and ServiceName client_service, all
                        // joined with And. The IssuedTo filter holds the full publisher text with
                        // its comma and suffix. The application identity region repeats these
                        // checks in a different order and adds a second service name as an Or
                        // alternative.
                        Enabled=true,
                        ConditionType = ProcessConditionType.IsSessionZero,
                        Operator = ExpressionOperator.Is,
                        Filter = "True",
                        Relationship = ConditionRelationship.And
                    },
                    // IsService (included condition)
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.IsService,
                        Operator = ExpressionOperator.Is,
                        Filter = "True",
                        Relationship = ConditionRelationship.And
                    },
                    // ServiceName (included condition)
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.ServiceName,
                        Operator = ExpressionOperator.Is,
                        Filter = "client_service",
                        Relationship = ConditionRelationship.And
                    },
                    // DigitalCertificateTrusted (included condition)
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.DigitalCertificateTrusted,
                        Operator = ExpressionOperator.Is,
                        Filter = "True",
                        Relationship = ConditionRelationship.And
                    },
                    // DigitalCertificateIssuedTo (included condition)
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.DigitalCertificateIssuedTo,
                        Operator = ExpressionOperator.Is,
                        Filter = "VMware, Inc.",
                        Relationship = ConditionRelationship.And
                    },

                }
            });

            // TDA VDA Server
            rules.Add(new Rule<ProcessConditionType>()
            {
                Id = ObjectIds.PIR_TDAVDAServer,
                Name = "SYSTEM IDENTITY: TDA VDA Server",
                Enabled = true,
                Extender = null,
                Conditions = new List<Condition<ProcessConditionType>>()
                {
                    // IsTDAVDAProcess (included condition)
                    new Condition<ProcessConditionType>()
                    {
                        // Holds a single IsTDAVDAProcess check with Filter True and a null
                        // Extender, the same one-condition form as the TDA Processes rule near the
                        // top. No signature, session or name test sits beside it to narrow the
                        // match. Whatever that one condition type decides is the whole test for
                        // this rule.
                        Enabled=true,
                        ConditionType = ProcessConditionType.IsTDAVDAProcess,
                        Operator = ExpressionOperator.Is,
                        Filter = "True",
                        Relationship = ConditionRelationship.And
                    },
                }
            });

            // Svchost Process
            rules.Add(new Rule<ProcessConditionType>()
            {
                Id = ObjectIds.PIR_SvchostProcess,
                Name = "SYSTEM IDENTITY: Svchost Process",
                Enabled = true,
                Conditions = new List<Condition<ProcessConditionType>>()
                {
                    // MicrosoftSigned
                    new Condition<ProcessConditionType>()
                    {
                        // The Conditions hold two checks, MicrosoftSigned True and FileDescription
                        // set to the service host description. There is no session condition, so
                        // these two checks do not restrict the process to either kind of session.
                        // The Extender adds a session zero requirement together with a different
                        // description text, Services and Controller app. This Extender describes
                        // its process by FileDescription rather than with the AppInfo-style
                        // service block used by the Consent Process rule.
                        Enabled=true,
                        ConditionType = ProcessConditionType.MicrosoftSigned,
                        Operator = ExpressionOperator.Is,
                        Filter = "True",
                        Relationship = ConditionRelationship.And
                    },
                    // FileDescription
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.FileDescription,
                        Operator = ExpressionOperator.Is,
                        Filter = "Host Process for Windows Services",
                        Relationship = ConditionRelationship.And
                    },
                },
                Extender = new List<Condition<ProcessConditionType>>()
                {
                    // MicrosoftSigned ext-1
                    new Condition<ProcessConditionType>()
                    {
                        // The three Extender entries, labelled ext-1 to ext-3, are MicrosoftSigned
                        // True, IsSessionZero True and FileDescription Services and Controller
                        // app, each joined with And. There is no IsService or ServiceName check
                        // here, unlike the Extender lists of the Consent Process, CTFLoader and
                        // SIHost rules, which name services explicitly.
                        Enabled=true,
                        ConditionType = ProcessConditionType.MicrosoftSigned,
                        Operator = ExpressionOperator.Is,
                        Filter = "True",
                        Relationship = ConditionRelationship.And
                    },
                    // IsSessionZero ext-2
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.IsSessionZero,
                        Operator = ExpressionOperator.Is,
                        Filter = "True",
                        Relationship = ConditionRelationship.And
                    },
                    // FileDescription ext-3
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.FileDescription,
                        Operator = ExpressionOperator.Is,
                        Filter = "Services and Controller app",
                        Relationship = ConditionRelationship.And
                    },
                }
            });

            // CTFLoader Process
            rules.Add(new Rule<ProcessConditionType>()
            {
                Id = ObjectIds.PIR_CTFLoaderProcess,
                Name = "SYSTEM IDENTITY: CTFLoader Process",
                Enabled = true,
                Conditions = new List<Condition<ProcessConditionType>>()
                {
                    // MicrosoftSigned
                    new Condition<ProcessConditionType>()
                    {
                        // The Conditions are MicrosoftSigned True, IsSessionZero False and
                        // FileDescription CTF Loader, so the described process sits outside
                        // session zero. The Extender then describes a session zero service using
                        // the AppInfo-style block. Of the rules that pair a user-session
                        // description with a service Extender, this is the only one whose Extender
                        // lists more than one service name.
                        Enabled=true,
                        ConditionType = ProcessConditionType.MicrosoftSigned,
                        Operator = ExpressionOperator.Is,
                        Filter = "True",
                        Relationship = ConditionRelationship.And
                    },
                    // IsSessionZero
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.IsSessionZero,
                        Operator = ExpressionOperator.Is,
                        Filter = "False",
                        Relationship = ConditionRelationship.And
                    },
                    // FileDescription
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.FileDescription,
                        Operator = ExpressionOperator.Is,
                        Filter = "CTF Loader",
                        Relationship = ConditionRelationship.And
                    },
                },

                Extender = new List<Condition<ProcessConditionType>>()
                {
                    // MicrosoftSigned ext-1
                    new Condition<ProcessConditionType>()
                    {
                        // Entries ext-1 to ext-3 are the shared MicrosoftSigned, IsSessionZero and
                        // IsService checks, all True with And. Entry ext-4 is two ServiceName
                        // entries written flat: TextInputManagementService with And, then
                        // TabletInputService with Or, the same alternative layout as the
                        // protected-service lists. Both names also appear among the System
                        // Protected Services alternatives.
                        Enabled=true,
                        ConditionType = ProcessConditionType.MicrosoftSigned,
                        Operator = ExpressionOperator.Is,
                        Filter = "True",
                        Relationship = ConditionRelationship.And
                    },
                    // IsSessionZero ext-2
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.IsSessionZero,
                        Operator = ExpressionOperator.Is,
                        Filter = "True",
                        Relationship = ConditionRelationship.And
                    },
                    // IsService ext-3
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.IsService,
                        Operator = ExpressionOperator.Is,
                        Filter = "True",
                        Relationship = ConditionRelationship.And
                    },
                    // ServiceName ext-4 (nested but implemented un-nested)
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.ServiceName,
                        Operator = ExpressionOperator.Is,
                        Filter = "TextInputManagementService",
                        Relationship = ConditionRelationship.And
                    },
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.ServiceName,
                        Operator = ExpressionOperator.Is,
                        Filter = "TabletInputService",
                        Relationship = ConditionRelationship.Or
                    },
                }
            });

            // SIHost Process
            rules.Add(new Rule<ProcessConditionType>()
            {
                Id = ObjectIds.PIR_SIHostProcess,
                Name = "SYSTEM IDENTITY: SIHost Process",
                Enabled = true,
                Conditions = new List<Condition<ProcessConditionType>>()
                {
                    // MicrosoftSigned
                    new Condition<ProcessConditionType>()
                    {
                        // Describes a user-session process by MicrosoftSigned True, IsSessionZero
                        // False and FileDescription Shell Infrastructure Host. These Conditions
                        // use the same three types in the same order as the Consent Process and
                        // CTFLoader rules; only the description text differs. The Extender is the
                        // AppInfo-style service block with ServiceName UserManager, a name that
                        // also appears among the System Protected Services alternatives.
                        Enabled=true,
                        ConditionType = ProcessConditionType.MicrosoftSigned,
                        Operator = ExpressionOperator.Is,
                        Filter = "True",
                        Relationship = ConditionRelationship.And
                    },
                    // IsSessionZero
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.IsSessionZero,
                        Operator = ExpressionOperator.Is,
                        Filter = "False",
                        Relationship = ConditionRelationship.And
                    },
                    // FileDescription
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.FileDescription,
                        Operator = ExpressionOperator.Is,
                        Filter = "Shell Infrastructure Host",
                        Relationship = ConditionRelationship.And
                    },
                },

                Extender = new List<Condition<ProcessConditionType>>()
                {
                    // MicrosoftSigned ext-1
                    new Condition<ProcessConditionType>()
                    {
                        // Four And entries, labelled ext-1 to ext-4. Only ext-4, the ServiceName
                        // filter UserManager, sets this block apart from the Consent Process
                        // Extender, whose fourth filter is AppInfo. The objects are created for
                        // this rule alone, so changing the service name here affects no other
                        // rule.
                        Enabled=true,
                        ConditionType = ProcessConditionType.MicrosoftSigned,
                        Operator = ExpressionOperator.Is,
                        Filter = "True",
                        Relationship = ConditionRelationship.And
                    },
                    // IsSessionZero ext-2
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.IsSessionZero,
                        Operator = ExpressionOperator.Is,
                        Filter = "True",
                        Relationship = ConditionRelationship.And
                    },
                    // IsService ext-3
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.IsService,
                        Operator = ExpressionOperator.Is,
                        Filter = "True",
                        Relationship = ConditionRelationship.And
                    },
                    // ServiceName ext-4
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.ServiceName,
                        Operator = ExpressionOperator.Is,
                        Filter = "UserManager",
                        Relationship = ConditionRelationship.And
                    },
                }
            });

            // SID 0 PSID 0
            rules.Add(new Rule<ProcessConditionType>()
            {
                Id = ObjectIds.PIR_SID0PSID0,
                Name = "SYSTEM IDENTITY: SID 0 PSID 0",
                Enabled = true,
                Conditions = new List<Condition<ProcessConditionType>>()
                {
                    // IsSessionZero
                    new Condition<ProcessConditionType>()
                    {
                        // The Conditions hold a single IsSessionZero True check, and the Extender
                        // holds one condition with the same type and filter. Both lists test the
                        // same thing, once in Conditions and once in Extender, and neither adds a
                        // signature, service or description check. The Conditions alone repeat the
                        // test of the Session 0 Processes rule near the top; the rule name is used
                        // here as it stands.
                        Enabled=true,
                        ConditionType = ProcessConditionType.IsSessionZero,
                        Operator = ExpressionOperator.Is,
                        Filter = "True",
                        Relationship = ConditionRelationship.And
                    },
                },

                Extender = new List<Condition<ProcessConditionType>>()
                {
                    // IsSessionZero ext-1
                    new Condition<ProcessConditionType>()
                    {
                        // Only ext-1 is present. With no signature, service or description
                        // condition beside it, this Extender constrains nothing beyond the session
                        // zero check.
                        Enabled=true,
                        ConditionType = ProcessConditionType.IsSessionZero,
                        Operator = ExpressionOperator.Is,
                        Filter = "True",
                        Relationship = ConditionRelationship.And
                    },
                }
            });

            // Shell / UWP Support Process
            rules.Add(new Rule<ProcessConditionType>()
            {
                Id = ObjectIds.PIR_ShellUWPSupportProcesses,
                Name = "SYSTEM IDENTITY: Shell / UWP Support Processes",
                Enabled = true,
                Conditions = new List<Condition<ProcessConditionType>>()
                {
                    // MicrosoftSigned
                    new Condition<ProcessConditionType>()
                    {
                        // After MicrosoftSigned True with And come eight FileDescription entries:
                        // COM Surrogate with And, then seven alternatives with Or, ending with the
                        // token broker plugin description. The Conditions set no session check, so
                        // these descriptions are not limited to either kind of session by this
                        // list. Windows Explorer also appears among the Rundll32 Support Processes
                        // descriptions. The Extender pairs these processes with the AppInfo-style
                        // service block naming DcomLaunch.
                        Enabled=true,
                        ConditionType = ProcessConditionType.MicrosoftSigned,
                        Operator = ExpressionOperator.Is,
                        Filter = "True",
                        Relationship = ConditionRelationship.And
                    },
                    // FileDescription
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.FileDescription,
                        Operator = ExpressionOperator.Is,
                        Filter = "COM Surrogate",
                        Relationship = ConditionRelationship.And
                    },
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.FileDescription,
                        Operator = ExpressionOperator.Is,
                        Filter = "Runtime Broker",
                        Relationship = ConditionRelationship.Or
                    },
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.FileDescription,
                        Operator = ExpressionOperator.Is,
                        Filter = "Microsoft WWA Host",
                        Relationship = ConditionRelationship.Or
                    },
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.FileDescription,
                        Operator = ExpressionOperator.Is,
                        Filter = "Settings",
                        Relationship = ConditionRelationship.Or
                    },
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.FileDescription,
                        Operator = ExpressionOperator.Is,
                        Filter = "Windows Explorer",
                        Relationship = ConditionRelationship.Or
                    },
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.FileDescription,
                        Operator = ExpressionOperator.Is,
                        Filter = "Application Frame Host",
                        Relationship = ConditionRelationship.Or
                    },
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.FileDescription,
                        Operator = ExpressionOperator.Is,
                        Filter = "Pick an app",
                        Relationship = ConditionRelationship.Or
                    },
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.FileDescription,
                        Operator = ExpressionOperator.Is,
                        Filter = "AAD token broker plugin",
                        Relationship = ConditionRelationship.Or
                    },
                },

                Extender = new List<Condition<ProcessConditionType>>()
                {
                    // MicrosoftSigned ext-1
                    new Condition<ProcessConditionType>()
                    {
                        // Four And entries in the shared service layout: MicrosoftSigned,
                        // IsSessionZero and IsService all True, then ServiceName DcomLaunch. Only
                        // that last filter differs from the Consent Process Extender. It also
                        // differs from the SIHost and AppInfo On-Screen Keyboard Extenders, which
                        // use the same three leading checks.
                        Enabled=true,
                        ConditionType = ProcessConditionType.MicrosoftSigned,
                        Operator = ExpressionOperator.Is,
                        Filter = "True",
                        Relationship = ConditionRelationship.And
                    },
                    // IsSessionZero ext-2
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.IsSessionZero,
                        Operator = ExpressionOperator.Is,
                        Filter = "True",
                        Relationship = ConditionRelationship.And
                    },
                    // IsService ext-3
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.IsService,
                        Operator = ExpressionOperator.Is,
                        Filter = "True",
                        Relationship = ConditionRelationship.And
                    },
                    // ServiceName ext-4
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.ServiceName,
                        Operator = ExpressionOperator.Is,
                        Filter = "DcomLaunch",
                        Relationship = ConditionRelationship.And
                    },
                }
            });

            // WinLogon Process
            rules.Add(new Rule<ProcessConditionType>()
            {
                Id = ObjectIds.PIR_WinLogonProcess,
                Name = "SYSTEM IDENTITY: WinLogon Process",
                Enabled = true,
                Conditions = new List<Condition<ProcessConditionType>>()
                {
                    // MicrosoftSigned
                    new Condition<ProcessConditionType>()
                    {
                        // Here the session-zero test is replaced by IsParentSameSession True,
                        // alongside MicrosoftSigned True and FileDescription Windows Logon
                        // Application. The Extender names a second signed process by its
                        // description, Windows Session Manager, and has no session condition. The
                        // text Windows Logon Application is also the Extender description of the
                        // Session Support Processes rule, so this rule's Conditions text is that
                        // rule's Extender text.
                        Enabled=true,
                        ConditionType = ProcessConditionType.MicrosoftSigned,
                        Operator = ExpressionOperator.Is,
                        Filter = "True",
                        Relationship = ConditionRelationship.And
                    },
                    // IsParentSameSession
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.IsParentSameSession,
                        Operator = ExpressionOperator.Is,
                        Filter = "True",
                        Relationship = ConditionRelationship.And
                    },
                    // FileDescription
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.FileDescription,
                        Operator = ExpressionOperator.Is,
                        Filter = "Windows Logon Application",
                        Relationship = ConditionRelationship.And
                    },
                },

                Extender = new List<Condition<ProcessConditionType>>()
                {
                    // MicrosoftSigned ext-1
                    new Condition<ProcessConditionType>()
                    {
                        // ext-1 is MicrosoftSigned True and ext-2 is FileDescription Windows
                        // Session Manager, both with And. There is no IsService or ServiceName
                        // entry, so this Extender identifies its process by signature and
                        // description only.
                        Enabled=true,
                        ConditionType = ProcessConditionType.MicrosoftSigned,
                        Operator = ExpressionOperator.Is,
                        Filter = "True",
                        Relationship = ConditionRelationship.And
                    },
                    // FileDescription ext-2
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.FileDescription,
                        Operator = ExpressionOperator.Is,
                        Filter = "Windows Session Manager",
                        Relationship = ConditionRelationship.And
                    },
                }
            });

            // Session Support Processes
            rules.Add(new Rule<ProcessConditionType>()
            {
                Id = ObjectIds.PIR_SessionSupportProcesses,
                Name = "SYSTEM IDENTITY: Session Support Processes",
                Enabled = true,
                Conditions = new List<Condition<ProcessConditionType>>()
                {
                    // MicrosoftSigned
                    new Condition<ProcessConditionType>()
                    {
                        // Starts the same way as the WinLogon rule, with MicrosoftSigned and
                        // IsParentSameSession both True. Five FileDescription entries follow:
                        // Windows Logon User Interface Host with And, then four alternatives with
                        // Or, the last being Windows logon reminder. This is the same
                        // flattened-choice layout used for the service-name lists, so the five
                        // descriptions are alternatives to one another under the two leading
                        // checks.
                        Enabled=true,
                        ConditionType = ProcessConditionType.MicrosoftSigned,
                        Operator = ExpressionOperator.Is,
                        Filter = "True",
                        Relationship = ConditionRelationship.And
                    },
                    // IsParentSameSession
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.IsParentSameSession,
                        Operator = ExpressionOperator.Is,
                        Filter = "True",
                        Relationship = ConditionRelationship.And
                    },
                    // FileDescription
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.FileDescription,
                        Operator = ExpressionOperator.Is,
                        Filter = "Windows Logon User Interface Host",
                        Relationship = ConditionRelationship.And
                    },
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.FileDescription,
                        Operator = ExpressionOperator.Is,
                        Filter = "Usermode Font Driver Host",
                        Relationship = ConditionRelationship.Or
                    },
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.FileDescription,
                        Operator = ExpressionOperator.Is,
                        Filter = "Desktop Window Manager",
                        Relationship = ConditionRelationship.Or
                    },
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.FileDescription,
                        Operator = ExpressionOperator.Is,
                        Filter = "Userinit Logon Application",
                        Relationship = ConditionRelationship.Or
                    },
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.FileDescription,
                        Operator = ExpressionOperator.Is,
                        Filter = "Windows logon reminder",
                        Relationship = ConditionRelationship.Or
                    },
                },

                Extender = new List<Condition<ProcessConditionType>>()
                {
                    // MicrosoftSigned ext-1
                    new Condition<ProcessConditionType>()
                    {
                        // The Extender is MicrosoftSigned True plus FileDescription Windows Logon
                        // Application, the description that the WinLogon rule's Conditions
                        // require. The two rules hold separate copies of the literal. Editing the
                        // text in one rule without the other leaves the two no longer matching.
                        Enabled=true,
                        ConditionType = ProcessConditionType.MicrosoftSigned,
                        Operator = ExpressionOperator.Is,
                        Filter = "True",
                        Relationship = ConditionRelationship.And
                    },
                    // FileDescription ext-2
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.FileDescription,
                        Operator = ExpressionOperator.Is,
                        Filter = "Windows Logon Application",
                        Relationship = ConditionRelationship.And
                    },
                }
            });

            // Rundll32 From Control
            rules.Add(new Rule<ProcessConditionType>()
            {
                Id = ObjectIds.PIR_Rundll32FromControl,
                Name = "SYSTEM IDENTITY: Rundll32 From Control",
                Enabled = true,
                Conditions = new List<Condition<ProcessConditionType>>()
                {
                    // MicrosoftSigned
                    new Condition<ProcessConditionType>()
                    {
                        // The rule name pairs two processes, and the lists follow it. The
                        // Conditions describe the signed Rundll32 host with IsParentSameSession
                        // True, and the Extender names the Control Panel description. These three
                        // condition types, in this order, are shared with the WinLogon, Session
                        // Support, Rundll32 Support, Conhost, WebView2, PowerShell and On-Screen
                        // Keyboard rules, which differ in their description filters.
                        Enabled=true,
                        ConditionType = ProcessConditionType.MicrosoftSigned,
                        Operator = ExpressionOperator.Is,
                        Filter = "True",
                        Relationship = ConditionRelationship.And
                    },
                    // IsParentSameSession
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.IsParentSameSession,
                        Operator = ExpressionOperator.Is,
                        Filter = "True",
                        Relationship = ConditionRelationship.And
                    },
                    // FileDescription
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.FileDescription,
                        Operator = ExpressionOperator.Is,
                        Filter = "Windows host process (Rundll32)",
                        Relationship = ConditionRelationship.And
                    },
                },

                Extender = new List<Condition<ProcessConditionType>>()
                {
                    // MicrosoftSigned
                    new Condition<ProcessConditionType>()
                    {
                        // MicrosoftSigned True and FileDescription Windows Control Panel, both
                        // with And. The existing comments here lack the ext-n labels used in other
                        // Extender lists, but the list sits in the same Extender property and is
                        // built the same way.
                        Enabled=true,
                        ConditionType = ProcessConditionType.MicrosoftSigned,
                        Operator = ExpressionOperator.Is,
                        Filter = "True",
                        Relationship = ConditionRelationship.And
                    },
                    // FileDescription
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.FileDescription,
                        Operator = ExpressionOperator.Is,
                        Filter = "Windows Control Panel",
                        Relationship = ConditionRelationship.And
                    },
                }
            });

            // Rundll32 Support Processes
            rules.Add(new Rule<ProcessConditionType>()
            {
                Id = ObjectIds.PIR_Rundll32SupportProcesses,
                Name = "SYSTEM IDENTITY: Rundll32 Support Processes",
                Enabled = true,
                Conditions = new List<Condition<ProcessConditionType>>()
                {
                    // MicrosoftSigned
                    new Condition<ProcessConditionType>()
                    {
                        // After the shared MicrosoftSigned and IsParentSameSession checks come
                        // three FileDescription alternatives: Change Printing Settings with And,
                        // then Microsoft Color Control Panel and Windows Explorer with Or. The
                        // pairing reverses that of the previous rule, because here the Rundll32
                        // host description sits in the Extender instead of the Conditions. Windows
                        // Explorer is also one of the Shell / UWP Support descriptions, so that
                        // text appears under two rules with different Extender lists.
                        Enabled=true,
                        ConditionType = ProcessConditionType.MicrosoftSigned,
                        Operator = ExpressionOperator.Is,
                        Filter = "True",
                        Relationship = ConditionRelationship.And
                    },
                    // IsParentSameSession
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.IsParentSameSession,
                        Operator = ExpressionOperator.Is,
                        Filter = "True",
                        Relationship = ConditionRelationship.And
                    },
                    // FileDescription
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.FileDescription,
                        Operator = ExpressionOperator.Is,
                        Filter = "Change Printing Settings",
                        Relationship = ConditionRelationship.And
                    },
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.FileDescription,
                        Operator = ExpressionOperator.Is,
                        Filter = "Microsoft Color Control Panel",
                        Relationship = ConditionRelationship.Or
                    },
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.FileDescription,
                        Operator = ExpressionOperator.Is,
                        Filter = "Windows Explorer",
                        Relationship = ConditionRelationship.Or
                    },
                },

                Extender = new List<Condition<ProcessConditionType>>()
                {
                    // MicrosoftSigned ext-1
                    new Condition<ProcessConditionType>()
                    {
                        // ext-2 is the exact description text that the Rundll32 From Control rule
                        // requires in its Conditions, so the two rules hold the same literal in
                        // opposite lists. If that text changes, it has to change in both rules for
                        // the pair to stay aligned.
                        Enabled=true,
                        ConditionType = ProcessConditionType.MicrosoftSigned,
                        Operator = ExpressionOperator.Is,
                        Filter = "True",
                        Relationship = ConditionRelationship.And
                    },
                    // FileDescription ext-2
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.FileDescription,
                        Operator = ExpressionOperator.Is,
                        Filter = "Windows host process (Rundll32)",
                        Relationship = ConditionRelationship.And
                    },
                }
            });

            // Conhost support for CMD / PS
            rules.Add(new Rule<ProcessConditionType>()
            {
                Id = ObjectIds.PIR_ConhostSupportCMDPS,
                Name = "SYSTEM IDENTITY: Conhost support for CMD / PS",
                Enabled = true,
                Conditions = new List<Condition<ProcessConditionType>>()
                {
                    // MicrosoftSigned
                    new Condition<ProcessConditionType>()
                    {
                        // The Conditions describe Console Window Host, with MicrosoftSigned and
                        // IsParentSameSession both True. The Extender lists the two shells the
                        // rule name mentions, by their FileDescription texts. Console Window Host
                        // is not named in any other rule in this method.
                        Enabled=true,
                        ConditionType = ProcessConditionType.MicrosoftSigned,
                        Operator = ExpressionOperator.Is,
                        Filter = "True",
                        Relationship = ConditionRelationship.And
                    },
                    // IsParentSameSession
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.IsParentSameSession,
                        Operator = ExpressionOperator.Is,
                        Filter = "True",
                        Relationship = ConditionRelationship.And
                    },
                    // FileDescription
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.FileDescription,
                        Operator = ExpressionOperator.Is,
                        Filter = "Console Window Host",
                        Relationship = ConditionRelationship.And
                    },
                },
                Extender = new List<Condition<ProcessConditionType>>()
                {
                    // MicrosoftSigned ext-1
                    new Condition<ProcessConditionType>()
                    {
                        // MicrosoftSigned ext-1 is followed by two unlabelled FileDescription
                        // entries: Windows PowerShell with And and Windows Command Processor with
                        // Or. This is the same flattened-choice layout used for ServiceName lists.
                        // Windows PowerShell is the same text used on both sides of the PowerShell
                        // to PowerShell rule below.
                        Enabled=true,
                        ConditionType = ProcessConditionType.MicrosoftSigned,
                        Operator = ExpressionOperator.Is,
                        Filter = "True",
                        Relationship = ConditionRelationship.And
                    },
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.FileDescription,
                        Operator = ExpressionOperator.Is,
                        Filter = "Windows PowerShell",
                        Relationship = ConditionRelationship.And
                    },
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.FileDescription,
                        Operator = ExpressionOperator.Is,
                        Filter = "Windows Command Processor",
                        Relationship = ConditionRelationship.Or
                    },
                }
            });

            // WebView2 to WebView2
            rules.Add(new Rule<ProcessConditionType>()
            {
                Id = ObjectIds.PIR_WebView2toWebView2,
                Name = "SYSTEM IDENTITY: WebView2 to WebView2",
                Enabled = true,
                Conditions = new List<Condition<ProcessConditionType>>()
                {
                    // MicrosoftSigned
                    new Condition<ProcessConditionType>()
                    {
                        // Both the Conditions and the Extender describe a signed process by the
                        // same WebView2 FileDescription text; only the Conditions add
                        // IsParentSameSession True. The next rule, PowerShell to PowerShell, uses
                        // the same shape, and the rule name states the pairing of the process with
                        // itself.
                        Enabled=true,
                        ConditionType = ProcessConditionType.MicrosoftSigned,
                        Operator = ExpressionOperator.Is,
                        Filter = "True",
                        Relationship = ConditionRelationship.And
                    },
                    // IsParentSameSession
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.IsParentSameSession,
                        Operator = ExpressionOperator.Is,
                        Filter = "True",
                        Relationship = ConditionRelationship.And
                    },
                    // FileDescription
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.FileDescription,
                        Operator = ExpressionOperator.Is,
                        Filter = "Microsoft Edge WebView2",
                        Relationship = ConditionRelationship.And
                    },
                },
                Extender = new List<Condition<ProcessConditionType>>()
                {
                    // MicrosoftSigned ext-1
                    new Condition<ProcessConditionType>()
                    {
                        // The Extender repeats the Conditions without IsParentSameSession:
                        // MicrosoftSigned True and the same description text, both with And.
                        // Because the rule name pairs the process with itself, a change to the
                        // description belongs in both lists at once; otherwise the two sides no
                        // longer name the same process.
                        Enabled=true,
                        ConditionType = ProcessConditionType.MicrosoftSigned,
                        Operator = ExpressionOperator.Is,
                        Filter = "True",
                        Relationship = ConditionRelationship.And
                    },
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.FileDescription,
                        Operator = ExpressionOperator.Is,
                        Filter = "Microsoft Edge WebView2",
                        Relationship = ConditionRelationship.And
                    },
                }
            });

            // PowerShell to PowerShell
            rules.Add(new Rule<ProcessConditionType>()
            {
                Id = ObjectIds.PIR_PowerShelltoPowerShell,
                Name = "SYSTEM IDENTITY: PowerShell to PowerShell",
                Enabled = true,
                Conditions = new List<Condition<ProcessConditionType>>()
                {
                    // MicrosoftSigned
                    new Condition<ProcessConditionType>()
                    {
                        // Same layout as the WebView2 rule, with FileDescription Windows
                        // PowerShell on both sides. That description is also in the Conhost rule's
                        // Extender. A PowerShell process is therefore named in two rules: in the
                        // Conditions here and in an Extender there.
                        Enabled=true,
                        ConditionType = ProcessConditionType.MicrosoftSigned,
                        Operator = ExpressionOperator.Is,
                        Filter = "True",
                        Relationship = ConditionRelationship.And
                    },
                    // IsParentSameSession
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.IsParentSameSession,
                        Operator = ExpressionOperator.Is,
                        Filter = "True",
                        Relationship = ConditionRelationship.And
                    },
                    // FileDescription
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.FileDescription,
                        Operator = ExpressionOperator.Is,
                        Filter = "Windows PowerShell",
                        Relationship = ConditionRelationship.And
                    },
                },
                Extender = new List<Condition<ProcessConditionType>>()
                {
                    // MicrosoftSigned ext-1
                    new Condition<ProcessConditionType>()
                    {
                        // MicrosoftSigned True and the Windows PowerShell description again, both
                        // with And, with no session condition. As in the WebView2 rule, only the
                        // Conditions list carries IsParentSameSession.
                        Enabled=true,
                        ConditionType = ProcessConditionType.MicrosoftSigned,
                        Operator = ExpressionOperator.Is,
                        Filter = "True",
                        Relationship = ConditionRelationship.And
                    },
                    // FileDescription
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.FileDescription,
                        Operator = ExpressionOperator.Is,
                        Filter = "Windows PowerShell",
                        Relationship = ConditionRelationship.And
                    },
                }
            });
            // On-Screen Keyboard Process
            rules.Add(new Rule<ProcessConditionType>()
            {
                Id = ObjectIds.PIR_OnScreenKeyboardProcess,
                Name = "SYSTEM IDENTITY: On-Screen Keyboard Process",
                Enabled = true,
                Conditions = new List<Condition<ProcessConditionType>>()
                {
                    // MicrosoftSigned
                    new Condition<ProcessConditionType>()
                    {
                        // Describes the signed on-screen keyboard process with IsParentSameSession
                        // True. Extender is null and is set at the end of the initializer rather
                        // than first. Among the system identity rules after TDA VDA Server, this
                        // is the only one whose Extender is null. The next rule uses the same
                        // description but pairs it with an AppInfo service Extender.
                        Enabled=true,
                        ConditionType = ProcessConditionType.MicrosoftSigned,
                        Operator = ExpressionOperator.Is,
                        Filter = "True",
                        Relationship = ConditionRelationship.And
                    },
                    // IsParentSameSession
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.IsParentSameSession,
                        Operator = ExpressionOperator.Is,
                        Filter = "True",
                        Relationship = ConditionRelationship.And
                    },
                    // FileDescription
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.FileDescription,
                        Operator = ExpressionOperator.Is,
                        Filter = "Accessibility On-Screen Keyboard",
                        Relationship = ConditionRelationship.And
                    },
                },
                Extender = null,
            });
            // AppInfo On-Screen Keyboard Process
            rules.Add(new Rule<ProcessConditionType>()
            {
                Id = ObjectIds.PIR_AppInfoOnScreenKeyboardProcess,
                Name = "SYSTEM IDENTITY: AppInfo On-Screen Keyboard Process",
                Enabled = true,
                Conditions = new List<Condition<ProcessConditionType>>()
                {
                    // MicrosoftSigned
                    new Condition<ProcessConditionType>()
                    {
                        // Uses the same keyboard description as the previous rule, but the
                        // Conditions drop IsParentSameSession and keep only MicrosoftSigned True
                        // and the description. The Extender is the four-condition AppInfo service
                        // block, matching the AppInfo and Consent Process rules. One keyboard rule
                        // relies on IsParentSameSession, and this one relies on the AppInfo
                        // Extender.
                        Enabled=true,
                        ConditionType = ProcessConditionType.MicrosoftSigned,
                        Operator = ExpressionOperator.Is,
                        Filter = "True",
                        Relationship = ConditionRelationship.And
                    },
                    // FileDescription
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.FileDescription,
                        Operator = ExpressionOperator.Is,
                        Filter = "Accessibility On-Screen Keyboard",
                        Relationship = ConditionRelationship.And
                    },
                },
                Extender = new List<Condition<ProcessConditionType>>()
                {
                    // MicrosoftSigned
                    new Condition<ProcessConditionType>()
                    {
                        // The labels here carry no ext-n numbers, but the four entries are the
                        // AppInfo block: MicrosoftSigned, IsSessionZero and IsService all True,
                        // then ServiceName AppInfo, each with And. This is the last Extender in
                        // the method; every application identity rule below sets Extender to null.
                        Enabled=true,
                        ConditionType = ProcessConditionType.MicrosoftSigned,
                        Operator = ExpressionOperator.Is,
                        Filter = "True",
                        Relationship = ConditionRelationship.And
                    },
                    // IsSessionZero
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.IsSessionZero,
                        Operator = ExpressionOperator.Is,
                        Filter = "True",
                        Relationship = ConditionRelationship.And
                    },
                    // IsService
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.IsService,
                        Operator = ExpressionOperator.Is,
                        Filter = "True",
                        Relationship = ConditionRelationship.And
                    },
                    // ServiceName
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.ServiceName,
                        Operator = ExpressionOperator.Is,
                        Filter = "AppInfo",
                        Relationship = ConditionRelationship.And
                    },
                }
            });
            #endregion

            #region Application Identity Rules

            // VMware Horizon Services
            rules.Add(new Rule<ProcessConditionType>()
            {
                Id = ObjectIds.PIR_AppVMwareHorizonServices,
                Name = "APP IDENTITY: VMware Horizon Services",
                Enabled = true,
                Extender = null,
                Conditions = new List<Condition<ProcessConditionType>>()
                {
                    // IsSessionZero (included condition)
                    new Condition<ProcessConditionType>()
                    {
                        // The first application identity rule uses the same condition types as the
                        // client_service rule in the system region, in a different order. It adds
                        // a second ServiceName alternative, vmusbarbservice with Or, after
                        // client_service with And. The client_service case is therefore described
                        // by both rules, and the two are told apart by their Ids and their name
                        // prefixes.
                        Enabled=true,
                        ConditionType = ProcessConditionType.IsSessionZero,
                        Operator = ExpressionOperator.Is,
                        Filter = "True",
                        Relationship = ConditionRelationship.And
                    },
                    // IsService (included condition)
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.IsService,
                        Operator = ExpressionOperator.Is,
                        Filter = "True",
                        Relationship = ConditionRelationship.And
                    },
                    // DigitalCertificateTrusted (included condition)
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.DigitalCertificateTrusted,
                        Operator = ExpressionOperator.Is,
                        Filter = "True",
                        Relationship = ConditionRelationship.And
                    },
                    // DigitalCertificateIssuedTo (included condition)
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.DigitalCertificateIssuedTo,
                        Operator = ExpressionOperator.Is,
                        Filter = "VMware, Inc.",
                        Relationship = ConditionRelationship.And
                    },
                    // ServiceName (included condition)
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.ServiceName,
                        Operator = ExpressionOperator.Is,
                        Filter = "client_service",
                        Relationship = ConditionRelationship.And
                    },
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.ServiceName,
                        Operator = ExpressionOperator.Is,
                        Filter = "vmusbarbservice",
                        Relationship = ConditionRelationship.Or
                    },

                }
            });

            // Microsoft Edge Browser
            rules.Add(new Rule<ProcessConditionType>()
            {
                Id = ObjectIds.PIR_AppMicrosoftEdgeBrowser,
                Name = "APP IDENTITY: Microsoft Edge Browser",
                Enabled = true,
                Extender = null,
                Conditions = new List<Condition<ProcessConditionType>>()
                {
                    // IsParentSameSession (included condition)
                    new Condition<ProcessConditionType>()
                    {
                        // All the browser rules begin with IsParentSameSession True. This one
                        // identifies its browser by MicrosoftSigned True and a FileDescription.
                        // The browser rules below use DigitalCertificateTrusted plus a
                        // DigitalCertificateIssuedTo publisher name instead of MicrosoftSigned.
                        // All three conditions here carry And, so no alternatives are listed.
                        Enabled=true,
                        ConditionType = ProcessConditionType.IsParentSameSession,
                        Operator = ExpressionOperator.Is,
                        Filter = "True",
                        Relationship = ConditionRelationship.And
                    },
                    // MicrosoftSigned (included condition)
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.MicrosoftSigned,
                        Operator = ExpressionOperator.Is,
                        Filter = "True",
                        Relationship = ConditionRelationship.And
                    },
                    // FileDescription (included condition)
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.FileDescription,
                        Operator = ExpressionOperator.Is,
                        Filter = "Microsoft Edge",
                        Relationship = ConditionRelationship.And
                    },
                }
            });

            // Google Chrome Browser
            rules.Add(new Rule<ProcessConditionType>()
            {
                Id = ObjectIds.PIR_AppGoogleChromeBrowser,
                Name = "APP IDENTITY: Google Chrome Browser",
                Enabled = true,
                Extender = null,
                Conditions = new List<Condition<ProcessConditionType>>()
                {
                    // IsParentSameSession (included condition)
                    new Condition<ProcessConditionType>()
                    {
                        // Four And conditions: IsParentSameSession, DigitalCertificateTrusted,
                        // DigitalCertificateIssuedTo with the publisher's full name, and the
                        // browser's FileDescription. The IssuedTo filter includes the legal-form
                        // suffix, so with the Is operator its exact wording is part of the rule.
                        // The later single-publisher browser rules keep this same order of the
                        // four types.
                        Enabled=true,
                        ConditionType = ProcessConditionType.IsParentSameSession,
                        Operator = ExpressionOperator.Is,
                        Filter = "True",
                        Relationship = ConditionRelationship.And
                    },
                    // DigitalCertificateTrusted (included condition)
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.DigitalCertificateTrusted,
                        Operator = ExpressionOperator.Is,
                        Filter = "True",
                        Relationship = ConditionRelationship.And
                    },
                    // DigitalCertificateIssuedTo (included condition)
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.DigitalCertificateIssuedTo,
                        Operator = ExpressionOperator.Is,
                        Filter = "Google LLC",
                        Relationship = ConditionRelationship.And
                    },
                    // FileDescription (included condition)
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.FileDescription,
                        Operator = ExpressionOperator.Is,
                        Filter = "Google Chrome",
                        Relationship = ConditionRelationship.And
                    },
                }
            });

            // Mozilla Firefox Browser
            rules.Add(new Rule<ProcessConditionType>()
            {
                Id = ObjectIds.PIR_AppMozillaFirefoxBrowser,
                Name = "APP IDENTITY: Mozilla Firefox Browser",
                Enabled = true,
                Extender = null,
                Conditions = new List<Condition<ProcessConditionType>>()
                {
                    // IsParentSameSession (included condition)
                    new Condition<ProcessConditionType>()
                    {
                        // Same four-condition browser layout, with its own publisher name and
                        // FileDescription. The Conditions list is followed by a trailing comma
                        // before the initializer closes; C# allows this in object initializers,
                        // and it has no effect on the built rule.
                        Enabled=true,
                        ConditionType = ProcessConditionType.IsParentSameSession,
                        Operator = ExpressionOperator.Is,
                        Filter = "True",
                        Relationship = ConditionRelationship.And
                    },
                    // DigitalCertificateTrusted (included condition)
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.DigitalCertificateTrusted,
                        Operator = ExpressionOperator.Is,
                        Filter = "True",
                        Relationship = ConditionRelationship.And
                    },
                    // DigitalCertificateIssuedTo (included condition)
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.DigitalCertificateIssuedTo,
                        Operator = ExpressionOperator.Is,
                        Filter = "Mozilla Corporation",
                        Relationship = ConditionRelationship.And
                    },
                    // FileDescription (included condition)
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.FileDescription,
                        Operator = ExpressionOperator.Is,
                        Filter = "Firefox",
                        Relationship = ConditionRelationship.And
                    },
                },
            });
            // Opera Browser
            rules.Add(new Rule<ProcessConditionType>()
            {
                Id = ObjectIds.PIR_AppOperaBrowser,
                Name = "APP IDENTITY: Opera Browser",
                Enabled = true,
                Extender = null,
                Conditions = new List<Condition<ProcessConditionType>>()
                {
                    // IsParentSameSession (included condition)
                    new Condition<ProcessConditionType>()
                    {
                        // Two flattened choices share one Conditions list. First come two
                        // DigitalCertificateIssuedTo publisher names, the first with And and the
                        // second with Or. Then come four FileDescription entries, again And
                        // followed by Or, for the browser, installer, assistant installer and
                        // auto-updater descriptions. In the layout used throughout this method,
                        // each group opens with an And entry, and that entry marks where the
                        // publisher alternatives end and the description alternatives begin.
                        Enabled=true,
                        ConditionType = ProcessConditionType.IsParentSameSession,
                        Operator = ExpressionOperator.Is,
                        Filter = "True",
                        Relationship = ConditionRelationship.And
                    },
                    // DigitalCertificateTrusted (included condition)
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.DigitalCertificateTrusted,
                        Operator = ExpressionOperator.Is,
                        Filter = "True",
                        Relationship = ConditionRelationship.And
                    },
                    // DigitalCertificateIssuedTo (included condition, one of 2 "OR" conditions)
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.DigitalCertificateIssuedTo,
                        Operator = ExpressionOperator.Is,
                        Filter = "Opera Norway AS",
                        Relationship = ConditionRelationship.And
                    },

                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.DigitalCertificateIssuedTo,
                        Operator = ExpressionOperator.Is,
                        Filter = "Opera Software AS",
                        Relationship = ConditionRelationship.Or
                    },
                    // FileDescription
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.FileDescription,
                        Operator = ExpressionOperator.Is,
                        Filter = "Opera Internet Browser",
                        Relationship = ConditionRelationship.And
                    },
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.FileDescription,
                        Operator = ExpressionOperator.Is,
                        Filter = "Opera Installer",
                        Relationship = ConditionRelationship.Or
                    },
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.FileDescription,
                        Operator = ExpressionOperator.Is,
                        Filter = "Opera Browser Assistant Installer",
                        Relationship = ConditionRelationship.Or
                    },
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.FileDescription,
                        Operator = ExpressionOperator.Is,
                        Filter = "Opera auto-updater",
                        Relationship = ConditionRelationship.Or
                    },
                }
            });
            // Vivaldi Browser
            rules.Add(new Rule<ProcessConditionType>()
            {
                Id = ObjectIds.PIR_AppVivaldiBrowser,
                Name = "APP IDENTITY: Vivaldi Browser",
                Enabled = true,
                Extender = null,
                Conditions = new List<Condition<ProcessConditionType>>()
                {
                    // IsParentSameSession (included condition)
                    new Condition<ProcessConditionType>()
                    {
                        // One publisher name, then three FileDescription alternatives: the browser
                        // with And, and its installer and update notifier with Or. The three
                        // checks before the descriptions, IsParentSameSession,
                        // DigitalCertificateTrusted and DigitalCertificateIssuedTo, are the same
                        // types used by the other browser rules that check a certificate rather
                        // than MicrosoftSigned.
                        Enabled=true,
                        ConditionType = ProcessConditionType.IsParentSameSession,
                        Operator = ExpressionOperator.Is,
                        Filter = "True",
                        Relationship = ConditionRelationship.And
                    },
                    // DigitalCertificateTrusted (included condition)
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.DigitalCertificateTrusted,
                        Operator = ExpressionOperator.Is,
                        Filter = "True",
                        Relationship = ConditionRelationship.And
                    },
                    // DigitalCertificateIssuedTo (included condition)
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.DigitalCertificateIssuedTo,
                        Operator = ExpressionOperator.Is,
                        Filter = "Vivaldi Technologies AS",
                        Relationship = ConditionRelationship.And
                    },
                    // FileDescription
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.FileDescription,
                        Operator = ExpressionOperator.Is,
                        Filter = "Vivaldi",
                        Relationship = ConditionRelationship.And
                    },
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.FileDescription,
                        Operator = ExpressionOperator.Is,
                        Filter = "Vivaldi Installer",
                        Relationship = ConditionRelationship.Or
                    },
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.FileDescription,
                        Operator = ExpressionOperator.Is,
                        Filter = "Vivaldi update notifier",
                        Relationship = ConditionRelationship.Or
                    },
                }
            });
            // Brave Browser
            rules.Add(new Rule<ProcessConditionType>()
            {
                Id = ObjectIds.PIR_AppBraveBrowser,
                Name = "APP IDENTITY: Brave Browser",
                Enabled = true,
                Extender = null,
                Conditions = new List<Condition<ProcessConditionType>>()
                {
                    // IsParentSameSession (included condition)
                    new Condition<ProcessConditionType>()
                    {
                        // The last rule in the list has four And conditions, the same shape as the
                        // other single-publisher, single-description browser rules. A new
                        // application identity rule placed after this one, inside the region,
                        // keeps all the APP IDENTITY rules together at the end of the returned
                        // list.
                        Enabled=true,
                        ConditionType = ProcessConditionType.IsParentSameSession,
                        Operator = ExpressionOperator.Is,
                        Filter = "True",
                        Relationship = ConditionRelationship.And
                    },
                    // DigitalCertificateTrusted (included condition)
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.DigitalCertificateTrusted,
                        Operator = ExpressionOperator.Is,
                        Filter = "True",
                        Relationship = ConditionRelationship.And
                    },
                    // DigitalCertificateIssuedTo (included condition)
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.DigitalCertificateIssuedTo,
                        Operator = ExpressionOperator.Is,
                        Filter = "Brave Software, Inc.",
                        Relationship = ConditionRelationship.And
                    },
                    // FileDescription (included condition)
                    new Condition<ProcessConditionType>()
                    {
                        Enabled=true,
                        ConditionType = ProcessConditionType.FileDescription,
                        Operator = ExpressionOperator.Is,
                        Filter = "Brave Browser",
                        Relationship = ConditionRelationship.And
                    },
                }
            });
            #endregion

            // Returns the filled list. Nothing else holds a reference to it, so the caller alone
            // has it and may add, remove or reorder rules without affecting any other call.
            return rules;
        }
    }
}
