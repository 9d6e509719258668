/*
 * A named list of column name strings. It adds no members to List<string>.
 */
using System.Collections.Generic;

namespace VELRODEX.Core.ControlLib.DgvEx
{
    public class MergeColumnNames : List<string>
    {
    }
}
