/*
 * Returns the sortingOrder of the SortingGroup on the target socket as a boxed int through the
 * sortingOrder plug. The group is fetched again on each call to sortingOrder_GetData, so the value
 * reflects the current order rather than one cached earlier.
 */
using System;
using UnityEngine;
using UnityEngine.Rendering;
using MiveRel.GlyphHammer;
using Random = UnityEngine.Random;
namespace MiveRel.GlyphHammer
{
    [GlyphNodeAttribute( "SortingGroup/SortingOrder", 100, 100, 0, 8, 0, 20, 0,
                         false, false, false, true, null,
                         functionSignature = "SortingOrder_Get"
                         )]
    [GlyphSupportsSocket( typeof(int) )]
    [GlyphSupportsPlug( typeof(SortingGroup) )]
    public class GlyphSortingGroupSortingOrder_Get : GlyphNoOp
    {
        /// <summary>
        /// Overwritten each time the getter succeeds, so it holds the last group read.
        /// </summary>
        public SortingGroup _refTarget;

        [GlyphDataSocketAttribute( typeof(SortingGroup), true, "SortingGroup", null, false, true, false,
                                   hasPriority = true )]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Names sortingOrder_GetData as an unchecked string, so the two must be renamed together.
        /// </summary>
        [GlyphDataPlugAttribute( typeof(int), "sortingOrder_GetData", true, "sortingOrder", false, false )]
        public GlyphDataPlug sortingOrderPlug;


        /// <summary>
        /// An inactive target socket throws GlyphInvalidDataException rather than returning a
        /// default order of 0.
        /// </summary>
        public object sortingOrder_GetData()
        {
        if( !_refTargetSocket.isItemActive )
        {
        throw new GlyphInvalidDataException(_refTargetSocket);
        }
        _refTarget = _refTargetSocket.GetData<SortingGroup>();
        return _refTarget.sortingOrder;
        }


        public override string GetTooltip()
        {
        string tip = "sortingOrder\r\n\r\nRenderer's order within a sorting layer.";
        tip += "\r\n\r\n";
        return tip;
        }
    }
}
