// Stand-in for the maker's library JALBETIX.IO, which can't be had here.
namespace JALBETIX.IO
{
}
