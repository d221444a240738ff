using System;
using System.Text.Json;
using PrileRex.TDA.Configuration;
using PrileRex.TDA.Configuration.DefaultProfile;

// Builds a device profile from the defaults, writes it as JSON and prints its status bar layout: two containers whose
// ids and items are system tokens (class and type packed in a Guid).
var profile = TDAProfile.NewProfile();
profile.General = TDADefaultProfile.CreateDefaultGeneralConfiguration();
profile.EPS = TDADefaultProfile.CreateDefaultEPSProfile();
profile.MDM = TDADefaultProfile.CreateDefaultMDMConfiguration();
profile.UI = TDADefaultProfile.CreateDefaultUIProfile();
profile.VT = TDADefaultProfile.CreateDemoVTConfiguration();

var json = JsonSerializer.Serialize(profile);
Console.WriteLine($"Profile version {profile.ProfileVersion}: {json.Length} bytes of JSON, " +
    $"{profile.EPS.ProcessSecurity.ProcessRules.Count} process rules, {profile.EPS.ProcessSecurity.ProcessSets.Count} process sets");

using var document = JsonDocument.Parse(json);
var statusBar = document.RootElement.GetProperty("UI").GetProperty("Applications").GetProperty("DefaultView").GetProperty("StatusBar");
Console.WriteLine("UI.Applications.DefaultView.StatusBar:");
Console.WriteLine(JsonSerializer.Serialize(statusBar, new JsonSerializerOptions { WriteIndented = true }));
