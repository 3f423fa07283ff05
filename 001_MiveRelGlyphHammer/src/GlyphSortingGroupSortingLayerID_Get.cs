/*
 * Returns the sortingLayerID of the SortingGroup on the target socket as a boxed int through the
 * sortingLayerID plug. The group is resolved on every call to sortingLayerID_GetData, so the value
 * tracks changes between reads.
 */
using System;
using UnityEngine;
using UnityEngine.Rendering;
using MiveRel.GlyphHammer;
using Random = UnityEngine.Random;
namespace MiveRel.GlyphHammer
{
    [GlyphNodeAttribute( "SortingGroup/SortingLayerID", 100, 100, 0, 8, 0, 20, 0,
                         false, false, false, true, null,
                         functionSignature = "SortingLayerID_Get"
                         )]
    [GlyphSupportsSocket( typeof(int) )]
    [GlyphSupportsPlug( typeof(SortingGroup) )]
    public class GlyphSortingGroupSortingLayerID_Get : GlyphNoOp
    {
        /// <summary>
        /// Overwritten on each successful read and holds the last group queried.
        /// </summary>
        public SortingGroup _refTarget;

        [GlyphDataSocketAttribute( typeof(SortingGroup), true, "SortingGroup", null, false, true, false,
                                   hasPriority = true )]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// The method name is given here as an unchecked string.
        /// </summary>
        [GlyphDataPlugAttribute( typeof(int), "sortingLayerID_GetData", true, "sortingLayerID", false, false )]
        public GlyphDataPlug sortingLayerIDPlug;


        /// <summary>
        /// An inactive target socket throws GlyphInvalidDataException rather than yielding 0.
        /// </summary>
        public object sortingLayerID_GetData()
        {
        if( !_refTargetSocket.isItemActive )
        {
        throw new GlyphInvalidDataException(_refTargetSocket);
        }
        _refTarget = _refTargetSocket.GetData<SortingGroup>();
        return _refTarget.sortingLayerID;
        }


        public override string GetTooltip()
        {
        string tip = "sortingLayerID\r\n\r\nUnique ID of the Renderer's sorting layer.";
        tip += "\r\n\r\n";
        return tip;
        }
    }
}
