/*
 * Models a menu tree of links guarded by permission codes. GetModulesByPermissions keeps a link
 * when it needs no permission, when any of its codes is in the caller's set, or when
 * HasChildPermission finds that some descendant would be kept, recursing down through SubModules.
 * Only the level it is called on is filtered, so the SubModules of a returned link still hold all
 * their children.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Jalnenex.HeadHunter.FrameWork
{
    /// <summary>
    /// 模块对象
    /// </summary>
    public class ModuleLink
    {
        /// <summary>
        /// 可以打开该菜单的公司Id列表，根据此列表的公司Id和权限，控制菜单是否显示
        /// </summary>
        public List<int?> OpenCompanyIdList { get; set; }
        public int Id { get; set; }
        public string Text { get; set; }
        public string Url { get; set; }
        public string Icon { get; set; }
        /// <summary>
        /// Reads the first code, or 0 when Permissions is null or empty; setting it replaces the
        /// whole array with that one code. A 0 here means open to all, so Permissions {0, 5} is
        /// open to all. The filter tests this value first, which keeps Permissions.Any from ever
        /// seeing a null array.
        /// </summary>
        public int Permission { get { return Permissions != null && Permissions.Length > 0 ? Permissions[0] : 0; } set { Permissions = new int[] { value }; } }
        public string Target { get; set; }
        public int[] Permissions { get;set; }
        ModuleLinkCollection collection = new ModuleLinkCollection();
        public ModuleLinkCollection SubModules {
            get
            {
                return collection;
            }
        }

        internal bool HasChildPermission(ICollection<int> permissions)
        {
           return SubModules != null && SubModules.Count > 0 && SubModules.GetModulesByPermissions(permissions).Count > 0;
        }
    }


    /// <summary>
    /// 菜单
    /// </summary>
    public class ModuleLinkCollection
    {
        List<ModuleLink> modules = new List<ModuleLink>();
        public ModuleLinkCollection()
        {
        }

        public ModuleLinkCollection(IEnumerable<ModuleLink> collection)
        {
            this.AddRange(collection);
        }

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="item"></param>
        public void Add(ModuleLink item)
        {
            this.modules.Add(item);
        }

        public void AddRange(IEnumerable<ModuleLink> collection)
        {
            this.modules.AddRange(collection);
        }

        /// <summary>
        /// 根据权限获取对应的菜单
        /// </summary>
        /// <param name="permissions"></param>
        /// <returns></returns>
        public ICollection<ModuleLink> GetModulesByPermissions(ICollection<int> permissions)
        {
            // A null set throws; an empty set still keeps links whose Permission is 0, and their
            // ancestors.
            if (permissions == null)
            {
                throw new ArgumentNullException();
            }

            return modules.Where(m => m.Permission == 0 || m.Permissions.Any(p => permissions.Contains(p)) || m.HasChildPermission(permissions)).ToList();
        }

        public int Count
        {
            get
            {
                return modules.Count;
            }
        }
    }
}
