/*
 * Builds the built-in default configuration as new in-memory objects. It covers process security
 * rules, the process sets they point at, a registry overlay and volume access rules. It also
 * provides factory entry points for the EPS, UI, general, MDM and VT sections, plus a sample VT
 * setup. Objects refer to each other only through Guid ids taken from ObjectIds: a process rule
 * names its set through ProcessSetId, and its AOP, AVP or ROR section lists operation, volume or
 * overlay rule ids, so each listed id must equal the Id of the object it is meant to reach. The
 * list-building methods construct new lists and rules on every call. The sample VT setup links its
 * policy rules to their rule set through Guids made at call time.
 */
using PrileRex.TDA.Configuration.ProcessSecurity;
using PrileRex.TDA.Configuration.DecisionEngine;
using PrileRex.TDA.Configuration.VT;
using PrileRex.TDA.Configuration.AccessPolicies;
using System;
using System.Collections.Generic;

namespace PrileRex.TDA.Configuration.DefaultProfile
{
    using Configuration = PrileRex.TDA.Configuration.ProcessSecurity.Configuration;

    public static partial class TDADefaultProfile
    {
        #region Process Security Rule
        /// <summary>
        /// Returns the twelve default process security rules in three regions. The seven core rules
        /// are created with Enabled = true, while the four dual persona rules and the single
        /// application rule are created with Enabled = false. Every ProcessSetId used here equals
        /// the Id of a set built by DefaultProcessSets, so renaming or removing a set there leaves
        /// the matching rule pointing at nothing.
        /// </summary>
        private static List<ProcessSecurityRule> DefaultProcessRules()
        {
            // Rule values stay in a narrow range: Priority is 1 or 2, HighPriority is true on one
            // rule only, and Exclude is true only on the protect system services rule. AEPAction
            // is Allow on the consent rule and on the three rules that configure none of the AOP,
            // AVP or ROR sections (core OS, shell / UWP support and the browser application rule),
            // and NoAction on the other eight.
            return new List<ProcessSecurityRule>
            {
                #region Core Processes & Services
                new ProcessSecurityRule()
                {
                    // Every rule has the same shape. AMP and ARP are always left as
                    // default-constructed objects, and at most one of AOP, AVP and ROR gets
                    // Enabled = true and a one-entry Rules list. The first five rules use AOP with
                    // an OPR_ id. Three dual persona rules use AVP with a VPR_ id built in
                    // DefaultVolumeProtectionRules, and the ProgramData rule uses ROR with the id
                    // built in DefaultRegistryOverlayRules. This rule and the dual persona no
                    // access rule both target the session zero set with Priority 1.
                    Id = ObjectIds.PSR_SecureSession,
                    Enabled = true,
                    Name = "SYSTEM : Secure Session",
                    Description = "SYSTEM : Secure Session",
                    Exclude = false,
                    ProcessSetId = ObjectIds.PS_SessionZeroProcesses,
                    AEPAction = ProcessSecurityRuleAction.NoAction,
                    HighPriority = false,
                    Priority = 1,
                    SysTrayInjection = false,
                    AMP = new ModuleSecurityConfiguration(),
                    AOP = new Configuration()
                    {
                        Enabled = true,
                        Rules = new List<Guid>()
                        {
                            ObjectIds.OPR_SessionProcessTargets
                        }
                    },
                    ARP = new Configuration(),
                    AVP = new Configuration(),
                    ROR = new Configuration()
                },
                new ProcessSecurityRule()
                {
                    Id = ObjectIds.PSR_ProtectSystemServices,
                    Enabled = true,
                    Name = "SYSTEM : Protect System Services",
                    Description = "SYSTEM : Protect System Services",
                    Exclude = true,
                    ProcessSetId = ObjectIds.PS_SessionSystemProtectedServices,
                    AEPAction = ProcessSecurityRuleAction.NoAction,
                    HighPriority = false,
                    Priority = 2,
                    SysTrayInjection = false,
                    AMP = new ModuleSecurityConfiguration(),
                    AOP = new Configuration()
                    {
                        Enabled = true,
                        Rules = new List<Guid>()
                        {
                            ObjectIds.OPR_ProtectSystemServices
                        }
                    },
                    ARP = new Configuration(),
                    AVP = new Configuration(),
                    ROR = new Configuration()
                },
                new ProcessSecurityRule()
                {
                    Id = ObjectIds.PSR_ProtectedSystemServiceAccess,
                    Enabled = true,
                    Name = "SYSTEM : Protected System Service Access",
                    Description = "SYSTEM : Protected System Service Access",
                    Exclude = false,
                    ProcessSetId = ObjectIds.PS_ProtectedSystemServices,
                    AEPAction = ProcessSecurityRuleAction.NoAction,
                    HighPriority = false,
                    Priority = 2,
                    SysTrayInjection = false,
                    AMP = new ModuleSecurityConfiguration(),
                    AOP = new Configuration()
                    {
                        Enabled = true,
                        Rules = new List<Guid>()
                        {
                            ObjectIds.OPR_ProtectedSystemServiceAccess
                        }
                    },
                    ARP = new Configuration(),
                    AVP = new Configuration(),
                    ROR = new Configuration()
                },
                new ProcessSecurityRule()
                {
                    Id = ObjectIds.PSR_VMwareHorizonSupport,
                    Enabled = true,
                    Name = "SYSTEM : VMware Horizon VDA Support",
                    Description = "SYSTEM : VMware Horizon VDA Support",
                    Exclude = false,
                    ProcessSetId = ObjectIds.PS_VMwareHorizonService,
                    AEPAction = ProcessSecurityRuleAction.NoAction,
                    HighPriority = true,
                    Priority = 1,
                    SysTrayInjection = false,
                    AMP = new ModuleSecurityConfiguration(),
                    AOP = new Configuration()
                    {
                        Enabled = true,
                        Rules = new List<Guid>()
                        {
                            ObjectIds.OPR_TDAVDAServer
                        }
                    },
                    ARP = new Configuration(),
                    AVP = new Configuration(),
                    ROR = new Configuration()
                },
                new ProcessSecurityRule()
                {
                    Id = ObjectIds.PSR_Consent,
                    Enabled = true,
                    Name = "SYSTEM : Allow Consent Process",
                    Description = "SYSTEM : Allow Consent Process",
                    Exclude = false,
                    ProcessSetId = ObjectIds.PS_ConsentProcess,
                    AEPAction = ProcessSecurityRuleAction.Allow,
                    HighPriority = false,
                    Priority = 2,
                    SysTrayInjection = false,
                    AMP = new ModuleSecurityConfiguration(),
                    AOP = new Configuration()
                    {
                        Enabled = true,
                        Rules = new List<Guid>()
                        {
                            ObjectIds.OPR_ConsentAccess
                        }
                    },
                    ARP = new Configuration(),
                    AVP= new Configuration(),
                    ROR = new Configuration()
                },
                new ProcessSecurityRule()
                {
                    Id = ObjectIds.PSR_AllowCoreOSProcesses,
                    Enabled = true,
                    Name = "SYSTEM : Allow Core OS Processes",
                    Description = "SYSTEM : Allow Core OS Processes",
                    Exclude = false,
                    ProcessSetId = ObjectIds.PS_CoreOSProcesses,
                    AEPAction = ProcessSecurityRuleAction.Allow,
                    HighPriority = false,
                    Priority = 2,
                    SysTrayInjection = false,
                    AMP = new ModuleSecurityConfiguration(),
                    AOP = new Configuration(),
                    ARP = new Configuration(),
                    AVP = new Configuration(),                    
                    ROR = new Configuration()
                },
                new ProcessSecurityRule()
                {
                    Id = ObjectIds.PSR_AllowWindowsUpdateProcesses,
                    Enabled = true,
                    Name = "SYSTEM : Allow Shell / UWP Support Processes",
                    Description = "SYSTEM : Allow Shell / UWP Support Processes",
                    Exclude = false,
                    ProcessSetId = ObjectIds.PS_ShellUWPSupportProcesses,
                    AEPAction = ProcessSecurityRuleAction.Allow,
                    HighPriority = false,
                    Priority = 2,
                    SysTrayInjection = false,
                    AMP = new ModuleSecurityConfiguration(),
                    AOP = new Configuration(),
                    ARP = new Configuration(),
                    AVP = new Configuration(),                    
                    ROR = new Configuration()
                },
                #endregion
                #region Dual Persona
                new ProcessSecurityRule()
                {
                    Id = ObjectIds.PSR_DPNoAccess,
                    Enabled = false,
                    Name = "SYSTEM : Dual Persona - No Access",
                    Description = "SYSTEM : Dual Persona - No Access",
                    Exclude = false,
                    ProcessSetId = ObjectIds.PS_SessionZeroProcesses,
                    AEPAction = ProcessSecurityRuleAction.NoAction,
                    HighPriority = false,
                    Priority = 1,
                    SysTrayInjection = false,
                    AMP = new ModuleSecurityConfiguration(),
                    AOP = new Configuration(),
                    ARP = new Configuration(),
                    AVP = new Configuration()
                    {
                        Enabled = true,
                        Rules = new List<Guid>()
                        {
                            ObjectIds.VPR_DPNoAccess
                        }
                    },
                    ROR = new Configuration()
                },
                new ProcessSecurityRule()
                {
                    Id = ObjectIds.PSR_DPAllVolumesRead,
                    Enabled = false,
                    Name = "SYSTEM : Dual Persona - All Volumes Read Only",
                    Description = "SYSTEM : Dual Persona - All Volumes Read Only",
                    Exclude = false,
                    ProcessSetId = ObjectIds.PS_UserSessionProcesses,
                    AEPAction = ProcessSecurityRuleAction.NoAction,
                    HighPriority = false,
                    Priority = 1,
                    SysTrayInjection = false,
                    AMP = new ModuleSecurityConfiguration(),
                    AOP = new Configuration(),
                    ARP = new Configuration(),
                    AVP = new Configuration()
                    {
                        Enabled = true,
                        Rules = new List<Guid>()
                        {
                            ObjectIds.VPR_AllVolumesRead
                        }
                    },
                    ROR = new Configuration()
                },
                new ProcessSecurityRule()
                {
                    Id = ObjectIds.PSR_DPReadWrite,
                    Enabled = false,
                    Name = "SYSTEM : Dual Persona - Read / Write",
                    Description = "SYSTEM : Dual Persona - Read / Write",
                    Exclude = false,
                    ProcessSetId = ObjectIds.PS_DPReadWrite,
                    AEPAction = ProcessSecurityRuleAction.NoAction,
                    HighPriority = false,
                    Priority = 2,
                    SysTrayInjection = false,
                    AMP = new ModuleSecurityConfiguration(),
                    AOP = new Configuration(),
                    ARP = new Configuration(),
                    AVP = new Configuration()
                    {
                        Enabled = true,
                        Rules = new List<Guid>()
                        {
                            ObjectIds.VPR_DPReadWrite
                        }
                    },
                    ROR = new Configuration()
                },
                new ProcessSecurityRule()
                {
                    Id = ObjectIds.PSR_DPProgramData,
                    Enabled = false,
                    Name = "SYSTEM : Dual Persona - ProgramData",
                    Description = "SYSTEM : Dual Persona - ProgramData",
                    Exclude = false,
                    ProcessSetId = ObjectIds.PS_DPProgramData,
                    AEPAction = ProcessSecurityRuleAction.NoAction,
                    HighPriority = false,
                    Priority = 2,
                    SysTrayInjection = false,
                    AMP = new ModuleSecurityConfiguration(),
                    AOP = new Configuration(),
                    ARP = new Configuration(),
                    AVP = new Configuration(),
                    ROR = new Configuration()
                    {
                        Enabled = true,
                        Rules = new List<Guid>()
                        {
                            ObjectIds.ROR_DPProgramData
                        }
                    }
                },
                #endregion
                #region Application Set - Disabled by default
                new ProcessSecurityRule()
                {
                    Id = ObjectIds.PSR_AppAllowCommonWebBrowsers,
                    Enabled = false,
                    Name = "APP : Allow Common Web Browers",
                    Description = "APP : Allow Common Web Browers",
                    Exclude = false,
                    ProcessSetId = ObjectIds.PS_AppCommonWebBrowsers,
                    AEPAction = ProcessSecurityRuleAction.Allow,
                    HighPriority = false,
                    Priority = 2,
                    SysTrayInjection = false,
                    AMP = new ModuleSecurityConfiguration(),
                    AOP = new Configuration(),
                    ARP = new Configuration(),
                    AVP = new Configuration(),                    
                    ROR = new Configuration()
                },
                #endregion
            };
        }
        #endregion

        #region Process Sets
        /// <summary>
        /// Returns fourteen process sets: thirteen system sets and one application set. A set is an
        /// Id, Name, Description and a list of process identification rule ids (PIR_). The same PIR
        /// id may sit in several sets; for example, PIR_UserSessionProcesses appears in four of
        /// them (user session, protected service targets, DP read / write and DP ProgramData). A
        /// set's Id is the value a process rule's ProcessSetId must equal.
        /// </summary>
        private static List<RuleSet<Guid>> DefaultProcessSets()
        {
            // The list and every Rules list inside it are built new on each call, so a caller
            // adding ids to one set changes only its own copy. Half the sets hold a single PIR id,
            // while the core OS set gathers thirteen.
            return new List<RuleSet<Guid>>
            {
                #region System Sets
                new RuleSet<Guid>()
                {
                    // Process rules point at sets and never at PIR ids directly. Widening what a
                    // rule covers therefore means adding PIR ids to its set rather than editing
                    // the rule, and every rule sharing that set picks up the change.
                    Id = ObjectIds.PS_SessionZeroProcesses,
                    Name = "SYSTEM SET: Session 0 Processes",
                    Description = "SYSTEM SET: Session 0 Processes",
                    Rules = new List<Guid>()
                    {
                        ObjectIds.PIR_SessionZeroProcesses
                    }
                },
                new RuleSet<Guid>()
                {
                    Id = ObjectIds.PS_UserSessionProcesses,
                    Name = "SYSTEM SET: User Session Processes",
                    Description = "SYSTEM SET: User Session Processes",
                    Rules = new List<Guid>()
                    {
                        ObjectIds.PIR_UserSessionProcesses
                    }
                },
                new RuleSet<Guid>()
                {
                    Id = ObjectIds.PS_ProtectedSystemServices,
                    Name = "SYSTEM SET: Protected System Services",
                    Description = "SYSTEM SET: Protected System Services",
                    Rules = new List<Guid>()
                    {
                        ObjectIds.PIR_SessionProtectedServices,
                        ObjectIds.PIR_AppVMwareHorizonServices
                    }
                },
                new RuleSet<Guid>()
                {
                    Id = ObjectIds.PS_ProtectedSystemServiceTargets,
                    Name = "SYSTEM SET: Protected System Service Targets",
                    Description = "SYSTEM SET: Protected System Service Targets",
                    Rules = new List<Guid>()
                    {
                        ObjectIds.PIR_UserSessionProcesses,
                        ObjectIds.PIR_SystemProtectedServices,
                        ObjectIds.PIR_SessionProtectedServices
                    }
                },
                new RuleSet<Guid>()
                {
                    Id = ObjectIds.PS_SessionSystemProtectedServices,
                    Name = "SYSTEM SET: Session / System Protected Services",
                    Description = "SYSTEM SET: Session / System Protected Services",
                    Rules = new List<Guid>()
                    {
                        ObjectIds.PIR_TDAProcesses,
                        ObjectIds.PIR_TrustedProcesses,
                        ObjectIds.PIR_ProtectedProcesses,
                        ObjectIds.PIR_SystemProtectedServices,
                        ObjectIds.PIR_SessionProtectedServices
                    }
                },
                new RuleSet<Guid>()
                {
                    Id = ObjectIds.PS_AppInfoService,
                    Name = "SYSTEM SET: AppInfo Service",
                    Description = "SYSTEM SET: AppInfo Service",
                    Rules = new List<Guid>()
                    {
                        ObjectIds.PIR_AppInfoService
                    }
                },
                new RuleSet<Guid>()
                {
                    Id = ObjectIds.PS_ConsentProcess,
                    Name = "SYSTEM SET: Consent Process",
                    Description = "SYSTEM SET: Consent Process",
                    Rules = new List<Guid>()
                    {
                         ObjectIds.PIR_ConsentProcess
                    }
                },
                new RuleSet<Guid>()
                {
                    Id = ObjectIds.PS_DPReadWrite,
                    Name = "SYSTEM SET: DP Read / Write",
                    Description = "SYSTEM SET: DP Read / Write",
                    Rules = new List<Guid>()
                    {
                        ObjectIds.PIR_TDAProcesses,
                        ObjectIds.PIR_TrustedProcesses,
                        ObjectIds.PIR_ProtectedProcesses,
                        ObjectIds.PIR_UserSessionProcesses,
                        ObjectIds.PIR_SystemProtectedServices,
                        ObjectIds.PIR_SessionProtectedServices
                    }
                },
                new RuleSet<Guid>()
                {
                    Id = ObjectIds.PS_DPProgramData,
                    Name = "SYSTEM SET: DP ProgramData",
                    Description = "SYSTEM SET: DP ProgramData",
                    Rules = new List<Guid>()
                    {
                        ObjectIds.PIR_UserSessionProcesses,
                        ObjectIds.PIR_ProfSvcService
                    }
                },
                new RuleSet<Guid>()
                {
                    Id = ObjectIds.PS_VMwareHorizonService,
                    Name = "SYSTEM SET: VMware Horizon Service",
                    Description = "SYSTEM : VMware Horizon Service",
                    Rules = new List<Guid>()
                    {
                        ObjectIds.PIR_VMwareHorizonService
                    }
                },
                new RuleSet<Guid>()
                {
                    Id = ObjectIds.PS_TDAVDAServer,
                    Name = "SYSTEM SET: TDA VDA Server",
                    Description = "SYSTEM SET: TDA VDA Server",
                    Rules = new List<Guid>()
                    {
                        ObjectIds.PIR_TDAVDAServer
                    }
                },
                new RuleSet<Guid>()
                {
                    Id = ObjectIds.PS_ShellUWPSupportProcesses,
                    Name = "SYSTEM SET: Shell / UWP Support Processes",
                    Description = "SYSTEM SET: Shell / UWP Support Processes",
                    Rules = new List<Guid>()
                    {
                        ObjectIds.PIR_ShellUWPSupportProcesses
                    }
                },
                new RuleSet<Guid>()
                {
                    Id = ObjectIds.PS_CoreOSProcesses,
                    Name = "SYSTEM SET: Core OS Processes",
                    Description = "SYSTEM SET: Core OS Processes",
                    Rules = new List<Guid>()
                    {
                        ObjectIds.PIR_WinLogonProcess,
                        ObjectIds.PIR_SessionSupportProcesses,
                        ObjectIds.PIR_SID0PSID0,
                        ObjectIds.PIR_SIHostProcess,
                        ObjectIds.PIR_CTFLoaderProcess,
                        ObjectIds.PIR_SvchostProcess,
                        ObjectIds.PIR_Rundll32FromControl,
                        ObjectIds.PIR_Rundll32SupportProcesses,
                        ObjectIds.PIR_ConhostSupportCMDPS,
                        ObjectIds.PIR_WebView2toWebView2,
                        ObjectIds.PIR_PowerShelltoPowerShell,
                        ObjectIds.PIR_OnScreenKeyboardProcess,
                        ObjectIds.PIR_AppInfoOnScreenKeyboardProcess
                    }
                },
#endregion
                #region Application Sets - Disabled

                new RuleSet<Guid>()
                {
                    Id = ObjectIds.PS_AppCommonWebBrowsers,
                    Name = "APP SET: Common Web Browsers",
                    Description = "Google Chrome, Microsoft Edge, Mozilla Firefox, Opera, Vivaldi, Brave",
                    Rules = new List<Guid>()
                    {
                        ObjectIds.PIR_AppGoogleChromeBrowser,
                        ObjectIds.PIR_AppMicrosoftEdgeBrowser,
                        ObjectIds.PIR_AppMozillaFirefoxBrowser,
                        ObjectIds.PIR_AppOperaBrowser,
                        ObjectIds.PIR_AppVivaldiBrowser,
                        ObjectIds.PIR_AppBraveBrowser
                    }
                }
                #endregion
            };
        }
        #endregion

        #region Registry Overlay Rules
        /// <summary>
        /// Returns the single registry overlay rule, whose Id is the one the dual persona
        /// ProgramData process rule lists in its ROR section. It carries two REG_SZ values under
        /// the ProfileList key of HKLM: ProgramData and ProfilesDirectory. Windows reads these for
        /// the shared ProgramData folder and for the root under which user profiles are created.
        /// </summary>
        private static List<RegistryOverlayRule> DefaultRegistryOverlayRules()
        {
            return new List<RegistryOverlayRule>
            {
                new RegistryOverlayRule
                {
                    // This overlay's Enabled flag is set on its own, apart from the process rule
                    // PSR_DPProgramData that refers to it, which is created with Enabled = false.
                    Id = ObjectIds.ROR_DPProgramData,
                    Enabled = true,
                    Name = "SYSTEM OVL: Dual Persona - Program Data",
                    Description = "SYSTEM OVL: Dual Persona - Program Data",
                    Values = new List<RegistryValue>
                    {
                        new RegistryValue()
                        {
                            // Key is a path below the hive, and its doubled backslashes are C#
                            // escapes for single ones. ValueData keeps the %OV_DPDRIVE% token as
                            // written, with no separator between the token and the folder name.
                            // For the result to be a rooted path, the token's expansion must end
                            // in a backslash: D:\ gives D:\ProgramData, while D: alone would give
                            // D:ProgramData.
                            Enabled = true,
                            Hive = RegistryValueHive.LocalMachine,
                            Key = "SOFTWARE\\Microsoft\\Windows NT\\CurrentVersion\\ProfileList",
                            ValueName = "ProgramData",
                            ValueType = RegistryValueType.REG_SZ,
                            ValueData = "%OV_DPDRIVE%ProgramData"
                        },
                        new RegistryValue()
                        {
                            Enabled = true,
                            Hive = RegistryValueHive.LocalMachine,
                            Key = "SOFTWARE\\Microsoft\\Windows NT\\CurrentVersion\\ProfileList",
                            ValueName = "ProfilesDirectory",
                            ValueType = RegistryValueType.REG_SZ,
                            ValueData = "%OV_DPDRIVE%Users"
                        },
                    }
                }
            };
        }
        #endregion        

        #region Volume Protection Rules
        /// <summary>
        /// Returns the three volume access rules that the dual persona process rules list in their
        /// AVP sections. Two rules target VolumeType.DualPersona, with None and All rights
        /// respectively, and one targets VolumeType.All with FullRead.
        /// </summary>
        private static List<VolumeSecurityRule> DefaultVolumeProtectionRules()
        {
            return new List<VolumeSecurityRule>
            {
                new VolumeSecurityRule()
                {
                    // The VolumePath literal "\\" is a single backslash and is the same on all
                    // three rules, so they differ only by VolumeType and access rights. Each
                    // volume rule is Enabled here, but all three process rules that list them are
                    // created disabled.
                    Id = ObjectIds.VPR_DPNoAccess,
                    Enabled = true,
                    Name = "SYSTEM VOL: Dual Persona - No Access",
                    Description = "SYSTEM VOL: Dual Persona - No Access",
                    VolumeType = VolumeType.DualPersona,
                    VolumePath = "\\",
                    VolumeAccessRights = AVPVolumeAccessRights.None
                },
                new VolumeSecurityRule()
                {
                    Id = ObjectIds.VPR_DPReadWrite,
                    Enabled= true,
                    Name="SYSTEM VOL: Dual Persona - Read / Write",
                    Description = "SYSTEM VOL: Dual Persona - Read / Write",
                    VolumeType = VolumeType.DualPersona,
                    VolumePath = "\\",
                    VolumeAccessRights = AVPVolumeAccessRights.All,
                },
                new VolumeSecurityRule()
                {
                    Id = ObjectIds.VPR_AllVolumesRead,
                    Enabled = true,
                    Name="SYSTEM VOL: All Volumes Read Only",
                    Description = "SYSTEM VOL: All Volumes Read Only",
                    VolumeType = VolumeType.All,
                    VolumePath = "\\",
                    VolumeAccessRights = AVPVolumeAccessRights.FullRead
                }
            };
        }
        #endregion

        /// <summary>
        /// Builds an EPSConfiguration whose ProcessSecurity and SEP come straight from
        /// DefaultProcessSecurity() and DefaultSEP(). Any other EPSConfiguration property keeps the
        /// value its constructor gives it.
        /// </summary>
        public static EPSConfiguration CreateDefaultEPSProfile()
        {
            var r = new EPSConfiguration()
            {
                ProcessSecurity = DefaultProcessSecurity(),
                SEP = DefaultSEP()
            };
            return r;
        }

        /// <summary>
        /// Builds the UI section by delegating both of its parts to UIDefaultConfiguration, one
        /// call for applications and one for the secure browser. UIConfiguration properties not
        /// named here keep their defaults.
        /// </summary>
        public static UIConfiguration CreateDefaultUIProfile()
        {
            return new UIConfiguration()
            {
                Applications = UIDefaultConfiguration.CreateApplicationsConfiguration(),
                SecureBrowser = UIDefaultConfiguration.CreateBrowserConfiguration()
            };
        }

        /// <summary>
        /// The general, MDM and default VT sections are plain default-constructed objects. Their
        /// defaults are whatever the types' constructors and initializers set, and a new instance
        /// is returned on each call.
        /// </summary>
        public static GeneralConfiguration CreateDefaultGeneralConfiguration()
        {
            return new GeneralConfiguration();
        }

        /// <summary>
        /// Follows the same pattern as the general section: a new MDMConfiguration carrying only
        /// its constructor defaults.
        /// </summary>
        public static MDMConfiguration CreateDefaultMDMConfiguration()
        {
            return new MDMConfiguration();
        }

        /// <summary>
        /// Unlike CreateDemoVTConfiguration below, this method assigns none of the screens, user
        /// data or access policies, so the result holds only what the VTConfiguration constructor
        /// sets.
        /// </summary>
        public static VTConfiguration CreateDefaultVTConfiguration()
        {
            return new VTConfiguration();
        }

        /// <summary>
        /// Builds a complete sample VT setup with welcome text, one required email field, a device
        /// name pattern, success and failure screens, and an access policy. The policy checks OS
        /// version, activation, RAM and free boot-volume space. All ids come from Guid.NewGuid, so
        /// configurations from two calls do not share rule or rule set ids.
        /// </summary>
        public static VTConfiguration CreateDemoVTConfiguration()
        {
            // These five Guids are the only links between the pieces built below. Each of the
            // first four becomes one validation rule's Id and is listed again in the Production
            // rule set. The fifth is both that set's Id and the ValidationRules value. Putting a
            // variable in the wrong place would break a link with no error.
            var isWindowsVersion = Guid.NewGuid();
            var isGenuine = Guid.NewGuid();
            var isAtLeast2GbRam = Guid.NewGuid();
            var isAtLeast1GbDisk = Guid.NewGuid();
            var productionRuleSetId = Guid.NewGuid();
            
            // Starts from a default VTConfiguration and overwrites properties one at a time;
            // anything not assigned below keeps the constructor's value.
            var configuration = new VTConfiguration();
            // Each ValueBool in this method pairs a true flag with its value. Screens are arrays
            // of lines, with empty strings between paragraphs. The last welcome line embeds an
            // HTML anchor tag written with escaped quotes.
            configuration.WelcomeScreen = new ValueBool<string[]>(true, new string[]
            { "Thank you for your interest in working from home.",
                "",
                "Before we can approve your request we need to verify you have the required equipment that will allow you to work from home.",
                "",
                "We will collect this information from your device now. Click <a href=\"https://www.vendor.example\">here</a> for more information."
        });
            // Defines a single user data entry: a required string field whose ValidationType is
            // None, so no format check is configured for it here.
            configuration.UserData = new List<VTUserData>()
            {
                new VTUserData()
                {
                    // Name differs from Title and Description, which hold the prompt text. Written
                    // in lowercase, Name matches the %email% token in the SetDeviceName pattern
                    // below.
                    Enabled = true,
                    Name = "Email",
                    Title = "Please enter your email address",
                    Description = "Enter your work email address",
                    Type = VTUserDataType.String,
                    Required = true,
                    HideIfAutoCompleted = true,
                    ValidationType = PrileRex.TDA.Configuration.VT.VTUserDataValidationType.None
                }
            };
            // The pattern joins two %…% tokens with a literal space, hyphen and space. This method
            // stores the pattern as written and expands nothing.
            configuration.SetDeviceName = new ValueBool<string>(true, "%computername% - %email%");
            // The success and failure screens use the same line-array format as the welcome
            // screen, each ending with two empty entries followed by a closing line.
            configuration.CompletionSuccessScreen = new ValueBool<string[]>(true, new string[]
            {
                "Your results have been collected.",
                "",
                "Our work from home team will be in touch as soon as your results have been processed.",
                "",
                "",
                "Thanks,"
            });
            // The failure text is generic; the reason for each failed check is kept separately in
            // each access-policy rule's CustomData.
            configuration.CompletionFailureScreen = new ValueBool<string[]>(true, new string[]
            {
                "Unfortunately, you did not meet all the requirements for working from home.",
                "",
                "Our work from home team will be in touch with you to discuss this.",
                "",
                "",
                "Thanks,"
            });
            // Access policies are switched on, with logging and passive mode off. DefaultAction is
            // Continue while each of the four rules carries Close. Each rule's single condition is
            // written for the failing state rather than the requirement, and its CustomData holds
            // the matching message.
            configuration.AccessPolicies = new APConfiguration()
            {
                Enabled = true,
                EnableLogging = false,
                PassiveMode = false,
                DefaultAction = ContinueAction.Continue,
                Rules = new List<ValidationRule<APConditionType, ContinueAction>>()
                {
                    new ValidationRule<APConditionType, ContinueAction>()
                    {
                        Name = "Is Windows 10 / 11",
                        Enabled = true,
                        Action = ContinueAction.Close,
                        Id = isWindowsVersion,
                        Conditions = new List<Condition<APConditionType>>()
                        {
                            new Condition<APConditionType>()
                            {
                                // With one condition per rule, Relationship And has no other
                                // condition to combine with.
                                Enabled = true,
                                Relationship = ConditionRelationship.And,
                                ConditionType = APConditionType.OSVersionFull,
                                Operator = ExpressionOperator.LessThan,
                                Filter = "10.0.0.0"
                            }
                        },
                        CustomData = "You are not running Windows 10 or 11"
                    },
                    new ValidationRule<APConditionType, ContinueAction>()
                    {
                        Name = "Windows is activated",
                        Enabled = true,
                        Action = ContinueAction.Close,
                        Id = isGenuine,
                        Conditions = new List<Condition<APConditionType>>()
                        {
                            new Condition<APConditionType>()
                            {
                                // Filter holds the text False rather than a bool. The condition is
                                // therefore met when the license check reports not genuine and
                                // unmet on an activated copy.
                                Enabled = true,
                                Relationship=ConditionRelationship.And,
                                ConditionType = APConditionType.IsGenuineWindowsLicense,
                                Operator = ExpressionOperator.Is,
                                Filter =  "False"
                            }
                        },
                        CustomData = "Your copy of Windows is not activated"
                    },
                    new ValidationRule<APConditionType, ContinueAction>()
                    {
                        Name="At least 2GB or ram",
                        Enabled = true,
                        Action = ContinueAction.Close,
                        Id = isAtLeast2GbRam,
                        Conditions = new List<Condition<APConditionType>>()
                        {
                            new Condition<APConditionType>()
                            {
                                // Memory is compared in megabytes, and 2048 MB is 2 GB. A device
                                // with 1536 MB satisfies LessThan and falls under this rule, while
                                // one with exactly 2048 MB does not, because LessThan is strict.
                                Enabled = true,
                                Relationship=ConditionRelationship.And,
                                ConditionType = APConditionType.TotalPhysicalMemoryMB,
                                Operator = ExpressionOperator.LessThan,
                                Filter =  "2048"
                            }
                        },
                        CustomData= "Your device does not have at least 2GB RAM"
                    },
                    new ValidationRule<APConditionType, ContinueAction>()
                    {
                        Name="At least 1GB free disk space",
                        Enabled = true,
                        Action = ContinueAction.Close,
                        Id = isAtLeast1GbDisk,
                        Conditions = new List<Condition<APConditionType>>()
                        {
                            new Condition<APConditionType>()
                            {
                                // Free space on the boot volume is also compared in megabytes, and
                                // 1024 MB is 1 GB. With 900 MB free the condition is met; with
                                // 1024 MB or more free it is not.
                                Enabled = true,
                                Relationship=ConditionRelationship.And,
                                ConditionType = APConditionType.BootVolumeFreeSpaceMB,
                                Operator = ExpressionOperator.LessThan,
                                Filter =  "1024"
                            }
                        },
                        CustomData= "Your device does not have at least 1GB free disk space"
                    }
                },
                RuleSets = new List<RuleSet<Guid>>()
                {
                    new RuleSet<Guid>()
                    {
                        // Production is the only rule set, and its Id is the value assigned to
                        // ValidationRules below. Its Rules list repeats the four rule Guids by
                        // variable. A rule added to Rules above but not listed here would exist in
                        // the configuration yet not belong to this set.
                        Id = productionRuleSetId,
                        Name = "Production",
                        Description = "Production Rules",
                        Rules = new List<Guid>()
                        {
                            isWindowsVersion,
                            isGenuine,
                            isAtLeast2GbRam,
                            isAtLeast1GbDisk
                        }
                    }
                },
                ValidationRules = productionRuleSetId
            };

            return configuration;
        }
    }
}
