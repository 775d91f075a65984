/*
 * A line that holds nodes and can split itself into node lines.
 */
using DalsaRo;

namespace CCES_BasicStructuralElements
{
    public interface INodeLine : IContainer<Node>, DalsaRo.ILine
    {
        INodeLine[] SplitLineByNodes();
        INodeLine[] SplitLineTo(int nDivisions);
    }
}
