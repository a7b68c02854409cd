/*
 * Checks that ProfileManager keeps profiles across instances, reports every validation problem,
 * and sets process environment variables when a profile is activated. Each test starts from
 * TestSupport.EmptyProfileManager, which deletes the saved profile files and returns a fresh
 * manager. A later new ProfileManager() therefore sees only what the test saved. Activation writes
 * to the process environment, which other test classes also read, so TestSupport turns off
 * parallel test runs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using RpsBrowser.Profiles;
using Xunit;

namespace RpsBrowser.Tests
{
    /// <summary>Job 3 (profile manager: validate and save, next start loads) and job 5 (switching defines the logicals).</summary>
    public class ProfileTests
    {
        [Fact]
        public void SavedProfiles_AreLoadedByTheNextManager_DeletedOnesAreGone()
        {
            ProfileManager manager = TestSupport.EmptyProfileManager();
            manager.Profiles.Add(TestSupport.SampleProfile("First"));
            manager.Profiles.Add(new Profile { Name = "Second" });
            Assert.True(manager.SaveAllProfiles());
            Assert.True(manager.ProfileExists("First"));

            // A second manager is built only from what SaveAllProfiles wrote, so this checks the
            // saved files rather than the in-memory list. The names are sorted because the load
            // order is not asserted.
            ProfileManager next = new ProfileManager();
            Assert.Equal(new[] { "First", "Second" }, next.Profiles.Select(p => p.Name).OrderBy(n => n));
            Profile first = next.Profiles.Single(p => p.Name == "First");
            Assert.Equal(Path.Combine(TestSupport.Sample, "rpstext.ism"), first.RpsTextFile);
            // The sample profile's first logical is DAT, pointing at the sample folder, and it
            // must survive the save-and-load round trip as a name and value pair.
            Assert.Equal(("DAT", TestSupport.Sample), (first.Logicals[0].LogicalName, first.Logicals[0].Value));

            // DeleteProfile must remove the saved file as well as the entry, because a third
            // manager created afterwards loads only First.
            Assert.True(next.DeleteProfile(next.Profiles.Single(p => p.Name == "Second")));
            Assert.False(next.ProfileExists("Second"));
            Assert.Equal(new[] { "First" }, new ProfileManager().Profiles.Select(p => p.Name));
        }

        [Fact]
        public void ValidateProfiles_ReportsEveryProblemOfEveryProfile()
        {
            ProfileManager manager = TestSupport.EmptyProfileManager();
            manager.Profiles.Add(TestSupport.SampleProfile("Good"));
            // Bad has a missing main file, no text file and two incomplete logicals, yet the
            // expected messages show that both logicals together give a single message.
            Profile bad = new Profile { Name = "Bad", RpsMainFile = Path.Combine(TestSupport.Sample, "missing.ism") };
            bad.Logicals.Add(new Profile.Logical("DAT", ""));
            bad.Logicals.Add(new Profile.Logical("", "x"));
            manager.Profiles.Add(bad);
            manager.Profiles.Add(new Profile { Name = "Blank", RpsTextFile = Path.Combine(TestSupport.Sample, "gone.ism") });

            // Messages come in profile order and, within a profile, in the order main file, text
            // file, logicals. Good yields none, so the list holds exactly Bad's three and Blank's
            // two.
            Assert.False(manager.ValidateProfiles(out List<string> messages));
            Assert.Equal(new[]
            {
                "Profile Bad repository main file does not exist.",
                "Profile Bad has no repository text file specified.",
                "Profile Bad has one or more logical names without a name or value.",
                "Profile Blank has no repository main file specified.",
                "Profile Blank repository text file does not exist.",
            }, messages);

            manager.Profiles.RemoveAll(p => p.Name != "Good");
            // With only the valid profile left, the method returns true and hands back an empty
            // list.
            Assert.True(manager.ValidateProfiles(out messages));
            Assert.Empty(messages);
        }

        [Fact]
        public void ActivateProfile_DefinesTheLogicals_RefusesMissingFilesAndUnknownNames()
        {
            ProfileManager manager = TestSupport.EmptyProfileManager();
            Profile sample = TestSupport.SampleProfile("Sample");
            // A logical whose value is a single space is not defined at activation, as the Null
            // check below shows.
            sample.Logicals.Add(new Profile.Logical("SKIPPED", " "));
            manager.Profiles.Add(sample);
            manager.Profiles.Add(new Profile { Name = "Missing", RpsMainFile = Path.Combine(TestSupport.Sample, "none.ism"), RpsTextFile = sample.RpsTextFile });

            Assert.True(manager.ActivateProfile("Sample"));
            // Activation sets RPSMFIL and RPSTFIL to the profile's two files, and sets each
            // logical as an environment variable of the same name.
            Assert.Equal(sample.RpsMainFile, Environment.GetEnvironmentVariable("RPSMFIL"));
            Assert.Equal(sample.RpsTextFile, Environment.GetEnvironmentVariable("RPSTFIL"));
            Assert.Equal(TestSupport.Sample, Environment.GetEnvironmentVariable("DAT"));
            Assert.Null(Environment.GetEnvironmentVariable("SKIPPED"));

            Assert.False(manager.ActivateProfile("Missing"));
            // Profile names are matched case-sensitively, so lowercase "sample" finds nothing.
            Assert.False(manager.ActivateProfile("sample"));
            // Neither failed activation changes the variables set by the successful one.
            Assert.Equal(sample.RpsMainFile, Environment.GetEnvironmentVariable("RPSMFIL"));
        }
    }
}
