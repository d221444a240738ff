/*
 * Builds the default EPS profile and the demo VT configuration and checks that their sections are
 * linked by id. It then assembles a full TDAProfile and round-trips it through JSON. Process
 * security is checked as a chain: identity rule ids are unique, process sets list only known
 * identity ids, and process, AOP and AVP references point at existing sets or AVP entries. SEP and
 * the access policies each keep one rule set that lists their rules in order.
 */
using System;
using System.Linq;
using System.Text.Json;
using PrileRex.TDA.Configuration;
using PrileRex.TDA.Configuration.AccessPolicies;
using PrileRex.TDA.Configuration.DefaultProfile;
using PrileRex.TDA.Configuration.ProcessSecurity;
using PrileRex.TDA.Configuration.SEP;
using Xunit;

namespace PrileRex.Tests.TDA;

public class DefaultProfileTests
{
    [Fact]
    public void DefaultProfile_BuildsLinkedSections_AndRoundTripsThroughJson()
    {
        var eps = TDADefaultProfile.CreateDefaultEPSProfile();
        var ps = eps.ProcessSecurity;
        Assert.True(ps.Enabled);
        Assert.Equal(ProcessSecurityRuleAction.Block, ps.DefaultAEPAction);
        // Counts of the default lists in order: identity rules, sets, process rules, AOP, AVP and
        // ROR. Adding or removing a default entry changes this array.
        Assert.Equal(new[] { 33, 14, 12, 5, 3, 1 }, new[] { ps.ProcessIdentityRules.Count, ps.ProcessSets.Count, ps.ProcessRules.Count, ps.AOP.Count, ps.AVP.Count, ps.ROR.Count });

        // The fixed ids link identity rules into sets, and sets into process and object rules.
        var identities = ps.ProcessIdentityRules.Select(r => r.Id).ToList();
        var sets = ps.ProcessSets.Select(s => s.Id).ToList();
        Assert.Equal(identities.Count, identities.Distinct().Count());
        // Except returns distinct ids not found in identities, so the counts match only when set
        // ids have no repeats and share none with identity rules.
        Assert.Equal(sets.Count, sets.Except(identities).Distinct().Count());
        Assert.All(ps.ProcessSets.SelectMany(s => s.Rules), id => Assert.Contains(id, identities));
        Assert.All(ps.ProcessRules, r => Assert.Contains(r.ProcessSetId, sets));
        Assert.All(ps.AOP, r => Assert.Contains(r.TargetProcessSet, sets));
        // Each AVP id that a process rule references must exist in the AVP list.
        Assert.All(ps.ProcessRules.SelectMany(r => r.AVP.Rules), id => Assert.Contains(id, ps.AVP.Select(v => v.Id)));

        var sep = eps.SEP;
        Assert.All(sep.Rules, r => Assert.Equal(SEPRuleAction.Restart, r.Action));
        // Assert.Single also returns the lone SEP rule set, which must be the one whose id
        // SessionStartRules holds.
        var start = Assert.Single(sep.RuleSets);
        Assert.Equal(("Session Start Actions", sep.SessionStartRules), (start.Name, start.Id));
        // The start set lists every SEP rule id in the same order as sep.Rules.
        Assert.Equal(sep.Rules.Select(r => r.Id), start.Rules);

        // The demo access policies: four Close rules, all in the set the policy runs, new ids each call.
        var vt = TDADefaultProfile.CreateDemoVTConfiguration();
        var ap = vt.AccessPolicies;
        Assert.Equal(4, ap.Rules.Count);
        Assert.All(ap.Rules, r => Assert.Equal(ContinueAction.Close, r.Action));
        Assert.Equal(ap.Rules.Select(r => r.Id), ap.RuleSets.Single(s => s.Id == ap.ValidationRules).Rules);
        Assert.NotEqual(ap.ValidationRules, TDADefaultProfile.CreateDemoVTConfiguration().AccessPolicies.ValidationRules);

        var profile = TDAProfile.NewProfile();
        profile.General = TDADefaultProfile.CreateDefaultGeneralConfiguration();
        profile.EPS = eps;
        profile.MDM = TDADefaultProfile.CreateDefaultMDMConfiguration();
        profile.UI = TDADefaultProfile.CreateDefaultUIProfile();
        profile.VT = vt;
        // The UI defaults must fill the ribbon containers and the browser toolbar, so the round
        // trip below does not run over empty sections.
        Assert.NotEmpty(profile.UI.Applications.DefaultView.RibbonBar.Containers);
        Assert.NotEmpty(profile.UI.SecureBrowser.BrowserToolbar.Items);
        Assert.NotNull(TDADefaultProfile.CreateDefaultVTConfiguration());

        string json = JsonSerializer.Serialize(profile);
        var back = JsonSerializer.Deserialize<TDAProfile>(json);
        // Re-serializing the deserialized profile must give identical JSON.
        Assert.Equal(json, JsonSerializer.Serialize(back));
        // Checked directly as well, so the linked identity ids of the first process set are known
        // to survive the trip.
        Assert.Equal(ps.ProcessSets[0].Rules, back.EPS.ProcessSecurity.ProcessSets[0].Rules);
    }
}
