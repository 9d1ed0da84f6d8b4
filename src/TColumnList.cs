/*
 * Declares a list type whose elements are lists of the same type, so instances can nest to any
 * depth.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace AtomNET
{
    /// <summary>
    /// Marks the inherited indexer, named Item, as the default member for callers that look it up
    /// by reflection.
    /// </summary>
    [System.Reflection.DefaultMember("Item")]
    public class TColumnList : List<TColumnList>
    {
    }
}
