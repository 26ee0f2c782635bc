using proto;

namespace DorneLix.UI
{
    /// <summary>
    /// What the character creation panel calls with a name that passed its checks.
    /// </summary>
    public delegate void CreateCharDelegate(string roleName, RoleGender gender, RoleVocation vocation);
}
