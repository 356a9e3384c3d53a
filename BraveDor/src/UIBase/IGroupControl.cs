namespace BraveDor.UI.UIBase
{
    /// <summary>
    /// Requests a view sends to the control of one group: access rights, display refresh, showing
    /// read values (Set), collecting values to write (Get), comparing and clearing.
    /// </summary>
    public interface IGroupControl
    {
        void RefreshPermissions();
        void RefreshGroupControl();
        void Set(string pCode);
        void Get(string pCode);
        void Compare(string pCode, string pValue);
        void Clear(GroupControlBase.ReadCompare pType);
    }
}
