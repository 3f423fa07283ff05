/*
 * Returns the sortingLayerName of the SortingGroup on the target socket as a string through the
 * sortingLayerName plug. sortingLayerName_GetData looks the group up again on each call, so the
 * plug reflects changes made between reads.
 */
using System;
using UnityEngine;
using UnityEngine.Rendering;
using MiveRel.GlyphHammer;
using Random = UnityEngine.Random;
namespace MiveRel.GlyphHammer
{
    [GlyphNodeAttribute( "SortingGroup/SortingLayerName", 100, 100, 0, 8, 0, 20, 0,
                         false, false, false, true, null,
                         functionSignature = "SortingLayerName_Get"
                         )]
    [GlyphSupportsSocket( typeof(string) )]
    [GlyphSupportsPlug( typeof(SortingGroup) )]
    public class GlyphSortingGroupSortingLayerName_Get : GlyphNoOp
    {
        /// <summary>
        /// Replaced on every successful read, so it holds the most recently queried group.
        /// </summary>
        public SortingGroup _refTarget;

        [GlyphDataSocketAttribute( typeof(SortingGroup), true, "SortingGroup", null, false, true, false,
                                   hasPriority = true )]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// sortingLayerName_GetData is bound by name as a string, which the compiler does not
        /// verify.
        /// </summary>
        [GlyphDataPlugAttribute( typeof(string), "sortingLayerName_GetData", true, "sortingLayerName", false, false )]
        public GlyphDataPlug sortingLayerNamePlug;


        /// <summary>
        /// Throws GlyphInvalidDataException on an inactive target socket instead of returning an
        /// empty or null name.
        /// </summary>
        public object sortingLayerName_GetData()
        {
        if( !_refTargetSocket.isItemActive )
        {
        throw new GlyphInvalidDataException(_refTargetSocket);
        }
        _refTarget = _refTargetSocket.GetData<SortingGroup>();
        return _refTarget.sortingLayerName;
        }


        public override string GetTooltip()
        {
        string tip = "sortingLayerName\r\n\r\nName of the Renderer's sorting layer.";
        tip += "\r\n\r\n";
        return tip;
        }
    }
}
