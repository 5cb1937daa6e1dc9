// Replacement for the maker's SysBaseLibs.ITableInfo, which can't be had: the type that every
// table record class declares. Nothing calls a member through it.
namespace SysBaseLibs
{
    public interface ITableInfo
    {
    }
}
