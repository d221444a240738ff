/*
 * Each field is parsed from its string by the Guid(string) constructor when the class's static
 * fields are initialized; a malformed string would throw there, and every access to ObjectIds
 * would then fail with a TypeInitializationException. The fields are static readonly because a
 * Guid can't be a C# constant, so they can't serve as attribute arguments or switch case labels
 * and are compared with == or Equals. None of them is Guid.Empty, the default Id of RuleSet<T>, so
 * an unassigned set never matches one. Where two groups use the same name after the prefix, the
 * values still differ, so the prefix decides which id is meant.
 */
using System;

namespace PrileRex.TDA.Configuration.DefaultProfile
{
    /// <summary>
    /// Fixed ids of the default profile's rules and sets. Rules, sets and process rules refer to
    /// each other by these ids, so each value must stay the same from build to build and differ
    /// from every other.
    /// </summary>
    public static class ObjectIds
    {
        // Process identity rules
        public static readonly Guid PIR_AppBraveBrowser = new Guid("bb01f548-409d-47a9-b654-fd0fe52f0b7e");
        /// <summary>
        /// The PIR_App…Browser ids differ from PS_AppCommonWebBrowsers and
        /// PSR_AppAllowCommonWebBrowsers; those fields hold other values, so none of these can
        /// stand in for them.
        /// </summary>
        public static readonly Guid PIR_AppGoogleChromeBrowser = new Guid("c1f4cfdd-0865-4331-adc2-2faedf8a756e");
        public static readonly Guid PIR_AppInfoOnScreenKeyboardProcess = new Guid("22c43ca0-bab3-44cc-b97d-ade9ce610442");
        /// <summary>
        /// PS_AppInfoService shares this name after the prefix but holds another value; the two are
        /// not interchangeable.
        /// </summary>
        public static readonly Guid PIR_AppInfoService = new Guid("378acc18-9409-4db3-b60a-3cf282263819");
        public static readonly Guid PIR_AppMicrosoftEdgeBrowser = new Guid("cd3c32c7-a252-4fd8-98d3-a742f3defbbb");
        public static readonly Guid PIR_AppMozillaFirefoxBrowser = new Guid("b695d62f-7815-4783-af00-47373908b54e");
        public static readonly Guid PIR_AppOperaBrowser = new Guid("000bd18d-d9f2-4328-8ad4-1f1d9577c68f");
        /// <summary>
        /// Not the same value as PIR_VMwareHorizonService further down; the names differ by the App
        /// prefix and the plural.
        /// </summary>
        public static readonly Guid PIR_AppVMwareHorizonServices = new Guid("9b3c339d-4acc-4292-9b76-0a9ba859c0f3");
        public static readonly Guid PIR_AppVivaldiBrowser = new Guid("4bbb9ab3-28d4-4b1d-9146-4bf4b807b1bc");
        /// <summary>
        /// Within each group fields sit in ordinal name order, upper case before lower, which is
        /// why CTFLoader comes before ConhostSupport.
        /// </summary>
        public static readonly Guid PIR_CTFLoaderProcess = new Guid("3f67d1b0-ae24-45e9-a161-9fcc83acdd78");
        public static readonly Guid PIR_ConhostSupportCMDPS = new Guid("39286c2c-a768-42d3-a304-6e9e89ba7f05");
        /// <summary>
        /// PS_ConsentProcess, PSR_Consent and OPR_ConsentAccess are three further, different ids
        /// with related names.
        /// </summary>
        public static readonly Guid PIR_ConsentProcess = new Guid("f153b7c8-7d29-47de-801c-c442710597eb");
        /// <summary>
        /// Different from PIR_AppInfoOnScreenKeyboardProcess above, although both names end in
        /// OnScreenKeyboardProcess.
        /// </summary>
        public static readonly Guid PIR_OnScreenKeyboardProcess = new Guid("faf1d62b-4118-4c3b-a4a2-92e374cbdf55");
        public static readonly Guid PIR_PowerShelltoPowerShell = new Guid("cf83a233-7c99-4e06-a6e4-95b1b2d9358c");
        public static readonly Guid PIR_ProfSvcService = new Guid("13ff5bd7-0160-4533-875a-d24b11b69571");
        public static readonly Guid PIR_ProtectedProcesses = new Guid("39ad5855-df1b-4535-857a-12c8ec0e9ec5");
        public static readonly Guid PIR_Rundll32FromControl = new Guid("44515128-fdc1-4b40-b6f3-b18744262d5f");
        public static readonly Guid PIR_Rundll32SupportProcesses = new Guid("3d32e53d-e769-4636-8384-7ac8f2fc1b3a");
        public static readonly Guid PIR_SID0PSID0 = new Guid("0911afce-f124-4893-888e-6aa3de500c82");
        public static readonly Guid PIR_SIHostProcess = new Guid("a5063e4d-7361-404e-94fc-83f19cc54b50");
        /// <summary>
        /// SEP_SessionProtectedServices carries the same name after the prefix with a different
        /// value.
        /// </summary>
        public static readonly Guid PIR_SessionProtectedServices = new Guid("cb4b1d87-60f2-4cde-a5b6-d28c94695a6a");
        public static readonly Guid PIR_SessionSupportProcesses = new Guid("6afea87b-8684-4900-af4b-524e9bceae43");
        /// <summary>
        /// Paired by name with PS_SessionZeroProcesses, as are the ShellUWPSupportProcesses and
        /// UserSessionProcesses ids; each pair holds two different values.
        /// </summary>
        public static readonly Guid PIR_SessionZeroProcesses = new Guid("fd0cdd2a-d622-443c-ae79-2bf3c76fa4f6");
        public static readonly Guid PIR_ShellUWPSupportProcesses = new Guid("07d4c6f9-820e-467c-aa63-70dc85e9e679");
        public static readonly Guid PIR_SvchostProcess = new Guid("69741357-9f28-4509-8355-b1b6868bd14d");
        public static readonly Guid PIR_SystemProtectedServices = new Guid("4851725c-8a0c-4fe7-8483-c2785167a8f4");
        public static readonly Guid PIR_TDAProcesses = new Guid("30024b24-0177-4e43-bfe4-d8c792739311");
        /// <summary>
        /// One of three TDAVDAServer ids, with PS_TDAVDAServer and OPR_TDAVDAServer; all three
        /// values differ.
        /// </summary>
        public static readonly Guid PIR_TDAVDAServer = new Guid("0532ef02-aa7e-43b4-8eed-ffff100e02e7");
        public static readonly Guid PIR_TrustedProcesses = new Guid("43a74e04-988c-45cb-b4bf-e73b1cedca17");
        public static readonly Guid PIR_UserSessionProcesses = new Guid("f4d84567-6ba8-4204-9481-973b09521300");
        /// <summary>
        /// PS_VMwareHorizonService, SEP_VMwareHorizonService and PSR_VMwareHorizonSupport are
        /// separate values, as is PIR_AppVMwareHorizonServices.
        /// </summary>
        public static readonly Guid PIR_VMwareHorizonService = new Guid("12d6405c-7613-4fe0-b060-85ad8171f172");
        public static readonly Guid PIR_WebView2toWebView2 = new Guid("e8a7a573-7331-48bb-b87c-41979a976258");
        public static readonly Guid PIR_WinLogonProcess = new Guid("2ad35bb2-8dc5-4611-a1f8-3e7e1451a711");

        // Process sets
        public static readonly Guid PS_AppCommonWebBrowsers = new Guid("926db97c-3e98-4322-8de9-231142e09710");
        public static readonly Guid PS_AppInfoService = new Guid("a92779de-a317-462b-bf4a-e146a80f3439");
        public static readonly Guid PS_ConsentProcess = new Guid("481223a5-16ba-421e-9e92-b23f6ee7c3b2");
        public static readonly Guid PS_CoreOSProcesses = new Guid("a21a5d29-46fb-43e2-ae08-70425062b806");
        /// <summary>
        /// DPProgramData appears in three fields, this one, PSR_DPProgramData and
        /// ROR_DPProgramData, each with a different value.
        /// </summary>
        public static readonly Guid PS_DPProgramData = new Guid("7ba0a121-3bfe-4ece-bfaf-4fee616d3660");
        /// <summary>
        /// Likewise PSR_DPReadWrite and VPR_DPReadWrite hold values separate from this set id.
        /// </summary>
        public static readonly Guid PS_DPReadWrite = new Guid("7a4e945a-ca8d-450f-935d-56295a16e313");
        /// <summary>
        /// Differs from PS_ProtectedSystemServices on the next line; the names part only after
        /// ProtectedSystemService, and 'T' sorts before 's'.
        /// </summary>
        public static readonly Guid PS_ProtectedSystemServiceTargets = new Guid("dc1c2b5b-d959-4bca-9ed6-3739b5e61ff5");
        public static readonly Guid PS_ProtectedSystemServices = new Guid("32f3f9b0-b879-4307-91ec-fc4f77af4aad");
        public static readonly Guid PS_SessionSystemProtectedServices = new Guid("23a5bf6f-40d6-4485-8ace-f994dde3d1b8");
        public static readonly Guid PS_SessionZeroProcesses = new Guid("e0f63ca3-43e2-4e2e-a7b7-371be1d6179c");
        public static readonly Guid PS_ShellUWPSupportProcesses = new Guid("a7e13fcd-1675-4ed9-955c-36e3e83778da");
        public static readonly Guid PS_TDAVDAServer = new Guid("78d73857-31ce-48ce-9c8c-05046c1be819");
        public static readonly Guid PS_UserSessionProcesses = new Guid("73c93d84-b356-488e-bfc0-e58b3c09ca48");
        public static readonly Guid PS_VMwareHorizonService = new Guid("e1c44216-38ce-4a95-8075-2202c53a57ba");

        // Process security rules
        public static readonly Guid PSR_AllowCoreOSProcesses = new Guid("3e96e4dc-3f5e-4b32-a588-14a420eb203f");
        public static readonly Guid PSR_AllowWindowsUpdateProcesses = new Guid("76386ee5-fca9-443f-84c2-611424f1cd12");
        public static readonly Guid PSR_AppAllowCommonWebBrowsers = new Guid("67befd1c-9321-4434-bb7d-d891974b25f2");
        public static readonly Guid PSR_Consent = new Guid("b3233bf7-7cb9-49ef-98de-a42e9d3ed522");
        /// <summary>
        /// VPR_AllVolumesRead is a different value; this name adds DP to the same ending.
        /// </summary>
        public static readonly Guid PSR_DPAllVolumesRead = new Guid("6e22e8b2-080d-4ee7-ad8f-5549809ae6f9");
        /// <summary>
        /// VPR_DPNoAccess has the same name after the prefix but its own value.
        /// </summary>
        public static readonly Guid PSR_DPNoAccess = new Guid("41d9efe3-8151-4750-901b-261a6f8c5912");
        public static readonly Guid PSR_DPProgramData = new Guid("e1a7fcb9-fc60-4f5f-946a-1508b978e9c1");
        public static readonly Guid PSR_DPReadWrite = new Guid("99ef40b2-22b1-4b30-b7dd-b778a23917c4");
        /// <summary>
        /// This and the next id each have an OPR_ field with the same name after the prefix and a
        /// different value.
        /// </summary>
        public static readonly Guid PSR_ProtectSystemServices = new Guid("6c20e792-2efc-42e6-9f39-b2722717f6f8");
        public static readonly Guid PSR_ProtectedSystemServiceAccess = new Guid("5b9f7429-4c4b-4e70-beca-321d9ad5fb08");
        public static readonly Guid PSR_SecureSession = new Guid("3d0db4dc-62e5-4ab4-976e-823e8fc418db");
        public static readonly Guid PSR_VMwareHorizonSupport = new Guid("e3d6cdb4-f27a-4900-9792-e76a67f30571");

        // Object protection rules
        public static readonly Guid OPR_ConsentAccess = new Guid("3d522350-a17f-4dcb-8c87-b78f39c76d8e");
        public static readonly Guid OPR_ProtectSystemServices = new Guid("6ae5e0af-5251-49c6-9acc-192c1e06f054");
        public static readonly Guid OPR_ProtectedSystemServiceAccess = new Guid("8607ec85-df91-452c-8b9c-c4e0501e937d");
        public static readonly Guid OPR_SessionProcessTargets = new Guid("30b18c06-dd27-4970-9367-f97a96a9d670");
        public static readonly Guid OPR_TDAVDAServer = new Guid("f42b2311-bcc6-46e5-8b0b-c8aa6b8d85b0");

        // Volume protection rules
        public static readonly Guid VPR_AllVolumesRead = new Guid("acc9878d-3bb5-4b74-811f-377af67419a8");
        public static readonly Guid VPR_DPNoAccess = new Guid("83f91fff-a7fd-488d-8960-05aecdd7685e");
        public static readonly Guid VPR_DPReadWrite = new Guid("532038a6-5897-4bb3-ac69-b4ef6e0b689b");

        // Registry overlay rules
        public static readonly Guid ROR_DPProgramData = new Guid("f9f36a5e-eb44-4bf4-8be8-1c6db06645aa");

        // Session protection rules and sets
        public static readonly Guid SEP_SessionProtectedServices = new Guid("2cf18bc8-edbe-4eb5-9868-ba6fbfbcad6b");
        public static readonly Guid SEP_SessionStartGroupId = new Guid("198c0de9-f008-41c6-81d2-3a4df6aeecf0");
        public static readonly Guid SEP_VMwareHorizonService = new Guid("0e799f03-9dde-49eb-a225-638bcbf968aa");
    }
}
