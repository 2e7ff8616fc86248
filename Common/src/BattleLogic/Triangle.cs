/*
 * Plain holder for three pixel positions set by the constructor; the fields stay public and
 * writable afterwards.
 */
namespace BattleLogic
{
    /// <summary>
    /// 三角形（顶点为像素位置）
    /// </summary>
    public class Triangle
    {
        public Position A;
        public Position B;
        public Position C;

        public Triangle(Position a, Position b, Position c)
        {
            A = a;
            B = b;
            C = c;
        }
    }
}
