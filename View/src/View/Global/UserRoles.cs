namespace View.Global
{
    /// <summary>
    /// The four rights of one permission type in the role being edited (FrmDefineRole keeps one a
    /// grid row, Index being that row).
    /// </summary>
    public class UserRoles
    {
        public int Index { get; set; }
        public int PermissionTypeCode { get; set; }
        public bool Insert { get; set; }
        public bool Delete { get; set; }
        public bool Update { get; set; }
        public bool Show { get; set; }
    }
}
