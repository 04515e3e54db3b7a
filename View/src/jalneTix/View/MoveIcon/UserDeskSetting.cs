namespace jalneTix.View.MoveIcon
{
    /// <summary>
    /// One user's desk setting, listed in AutenticationCls.ListUserDesk.
    /// </summary>
    public class UserDeskSetting
    {
    }
}
