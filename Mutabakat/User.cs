/*
 * Plain data holder for a user's id, name, optional type id and type.
 */
namespace Mutabakat
{
    public class User
    {
        public int UserId { get; set; }
        public string UserName { get; set; }
        public int? UserTypeId { get; set; }
        public string UserType { get; set; }
    }
}
