/*
 * Declares three enums; ApproveStatus and UserTypes start at 1, so a default zero value matches no
 * member.
 */
namespace Mutabakat
{
    public enum DesignTypes
    {
        CariHesapBorcDenetim,
        CariHesapAlacakDenetim,
        CariHesapBorc,
        CariHesapAlacak,
        BaBs
    }

    public enum ApproveStatus
    {
        Approve = 1,
        Reject = 2
    }

    public enum UserTypes
    {
        Admin = 1,
        Normal = 2
    }
}
