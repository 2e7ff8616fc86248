// Stand-in for ZUtil (a stream-reading utility library): the type the game's delegate factory names.
namespace ZUtil
{
    public class ZStreamReader { }
}
