/*
 * Holds one user: a numeric id, a name, PasswordEnc text and a UserType that stays null when
 * unset.
 */
namespace MutabakatDAL.Helpers.SqlNative.Models
{
    public class _Lannezo_Mutabakat_User
        {
            public int UserId { get; set; }
            public string UserName { get; set; }
            public string PasswordEnc { get; set; }
            public int? UserType { get; set; }   
        }
}
