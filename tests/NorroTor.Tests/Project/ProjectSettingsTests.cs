using System;
using System.IO;
using System.Linq;
using NorroTor.BL;
using NorroTor.BL.Project.Common;
using NorroTor.BL.Project.Settings.AccessManagement;
using NorroTor.BL.Project.Settings.PrivacySecurity;
using NorroTor.BL.Project.SiteElements;
using NorroTor.BL.Project.Storage;
using Xunit;

namespace NorroTor.Tests.Project
{
    public class ProjectSettingsTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "norrotor-settings-" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            if (Directory.Exists(folder))
                Directory.Delete(folder, true);
        }

        [Fact]
        public void AccessUserWithItsGroupIsSavedAndReadBack()
        {
            var project = InfoProject.CreateNew("Site", "Home");
            var access = project.AdvAccessManagement;
            var group = access.AddGroup("Clients", true);
            access.AddUser(new AccessManagementUser(null, group.ID) { Email = "ann@example.org" }, false);

            ProjectStorage.Save(project, folder);
            var loaded = ProjectStorage.Load(folder).AdvAccessManagement;

            var loadedGroup = loaded.GetGroupByName("Clients", true);
            Assert.Equal("ann@example.org", loaded.GetGroupUsers(loadedGroup.ID, false).Single().Email);
            // The two roots are the admin group that every access management starts with and the
            // new group.
            Assert.Equal(2, loaded.GetRoots().Count);
        }

        [Fact]
        public void BlogCommentsProviderIsKeptWithTheProject()
        {
            var project = InfoProject.CreateNew("Site", "Home");
            project.AdvBlog.SetCommentsType(NorroTor.BL.Project.Common.Comments.CommentsType.FacebookComments);

            ProjectStorage.Save(project, folder);
            var blog = ProjectStorage.Load(folder).AdvBlog;

            Assert.IsType<NorroTor.BL.Project.Common.Comments.FacebookCommentsBox>(blog.Comments);
            // Choosing a comments type also turns comments on.
            Assert.True(blog.AllowComments);
        }

        [Fact]
        public void AdminGroupCannotBeRemovedNorAGroupMovedIntoItsOwnGroup()
        {
            var access = new InfoAdvAccessManagement();
            var admin = access.GetRoots().Single(g => g.IsAdmin());
            var outer = access.AddGroup("Outer", true);
            var inner = access.AddGroup("Inner", true);
            Assert.True(access.Move(outer.ID, inner));

            // Removing the admin group is ignored, as the last assert shows.
            access.Remove(admin);

            // Outer now lies inside inner, so moving inner into outer would make a cycle.
            Assert.False(access.Move(inner.ID, outer));
            Assert.Contains(admin, access.GetAllGroups());
        }

        [Fact]
        public void PriceIsWrittenWithTheChosenSeparatorsAndCurrencySide()
        {
            var format = new PriceFormat { GroupSeparatorIndex = 1, DecimalSeparatorIndex = 0, CurrencyToRight = true, AddSpace = true };

            Assert.Equal("1.234,50 EUR", format.FormatValue(1234.5m, "EUR"));
            // With "." taken for groups, "," is the only decimal separator offered.
            Assert.Equal(new[] { "," }, format.AvailableDecimalSeparators);
        }

        [Fact]
        public void PasswordPolicyRefusesWhatItsRulesForbidAndGeneratesWhatTheyAllow()
        {
            var policy = new PasswordPolicy { MinimumCharacters = 10, IncludeNumeric = true, IncludeUppercase = true };

            // Eleven characters with an uppercase letter but no digit fail IncludeNumeric.
            Assert.False(policy.ValidatePasswordPolicy("abcdefghijK"));
            Assert.True(policy.ValidatePasswordPolicy(policy.GeneratePasswordPolicy()));
        }

        [Fact]
        public void LockingAPageAddsTheLoginScriptToTheSiteFiles()
        {
            var project = InfoProject.CreateNew("Site", "Home");
            var page = project.SiteElements.OfType<InfoPage>().Single();
            // Page files are made first, so locking a page has generators to add to.
            project.CreatePagesFiles();

            page.IsLocked = true;
            project.UpdateLoginPage();

            Assert.Contains(project.Files.Pending, g => g.FileName == InfoProject.AccessPHPFileName);
            Assert.Contains(project.Files.Generators, g => g.PageID == page.NodeID);
        }
    }
}
