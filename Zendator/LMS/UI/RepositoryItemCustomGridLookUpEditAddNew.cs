/*
 * Properties class for CustomGridLookUpEditAddNew. It registers the editor name once with
 * DevExpress's editor registry, which links the name to both the editor type and this properties
 * type. It also gives every new properties instance its own CustomGridView as the dropdown grid.
 */
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// CustomGridLookUpEditAddNew 的 Properties
    /// </summary>
    public class RepositoryItemCustomGridLookUpEditAddNew : RepositoryItemGridLookUpEdit
    {
        public const string CustomEditName = "CustomGridLookUpEditAddNew";

        /// <summary>
        /// The static constructor runs once before the type is first used, so the registration
        /// exists before any instance is created or looked up by name.
        /// </summary>
        static RepositoryItemCustomGridLookUpEditAddNew()
        {
            RegisterCustomGridLookUpEditAddNew();
        }

        public RepositoryItemCustomGridLookUpEditAddNew()
        {
            this.View = new CustomGridView();
        }

        /// <summary>
        /// 登记编辑器类型名，编辑器按此名创建本类型的 Properties
        /// </summary>
        public static void RegisterCustomGridLookUpEditAddNew()
        {
            // The Contains check keeps repeated calls from adding a duplicate registry entry for
            // the same name.
            if (!EditorRegistrationInfo.Default.Editors.Contains(CustomEditName))
            {
                EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(CustomEditName, typeof(CustomGridLookUpEditAddNew), typeof(RepositoryItemCustomGridLookUpEditAddNew)));
            }
        }

        /// <summary>
        /// Must return the exact name passed to EditorClassInfo, otherwise the editor and these
        /// properties would not be paired.
        /// </summary>
        public override string EditorTypeName
        {
            get { return CustomEditName; }
        }
    }
}
