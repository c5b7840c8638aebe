/*
 * Checks how ModuleLinkCollection filters a menu by a user's permission ids. A module with no
 * permission is shown, and one with a Permissions list needs any one of its ids. A parent is kept
 * when one of its children is visible, and a null permission list throws.
 */
using System;
using System.Linq;
using Xunit;

namespace Jalnenex.HeadHunter.FrameWork.Tests
{
    public class ModuleLinkTests
    {
        [Fact]
        public void GetModulesByPermissions_ShowsWhatTheUserMaySee()
        {
            var menu = new ModuleLinkCollection(new[]
            {
                new ModuleLink { Id = 1, Text = "首页" },
                new ModuleLink { Id = 2, Text = "职位", Permissions = new[] { 10, 11 } },
                new ModuleLink { Id = 3, Text = "财务", Permission = 20 }
            });

            // Module 1 has no permission, so it shows. 11 is in module 2's list. Nothing grants
            // 20, so module 3 is hidden.
            Assert.Equal(new[] { 1, 2 }, menu.GetModulesByPermissions(new[] { 11 }).Select(m => m.Id));
        }

        [Fact]
        public void GetModulesByPermissions_KeepsAParentForAVisibleChild()
        {
            var parent = new ModuleLink { Id = 1, Permission = 5 };
            parent.SubModules.Add(new ModuleLink { Id = 2, Permission = 6 });
            var menu = new ModuleLinkCollection(new[] { parent, new ModuleLink { Id = 3, Permission = 5 } });

            // Permission 6 matches only the child, yet its parent is returned; module 3 needs 5
            // and is left out. A permission matching nothing gives an empty result.
            Assert.Equal(new[] { 1 }, menu.GetModulesByPermissions(new[] { 6 }).Select(m => m.Id));
            Assert.Empty(menu.GetModulesByPermissions(new[] { 7 }));
        }

        [Fact]
        public void GetModulesByPermissions_NullPermissions_Throws()
        {
            Assert.Throws<ArgumentNullException>(() => new ModuleLinkCollection().GetModulesByPermissions(null));
        }
    }
}
