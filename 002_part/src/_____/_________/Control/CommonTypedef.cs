/*
 * Numbers the kinds of operation, starting at one and counting up.
 */
namespace ImgUpdate.Control
{
    public enum OperaType
    {
        version = 1,
        flashsize,
        flasherase,
        writememory,  
        writefile,
        reset
    }


}
