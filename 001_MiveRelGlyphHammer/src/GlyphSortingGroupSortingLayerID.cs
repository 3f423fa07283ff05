/*
 * Sets the sortingLayerID of a SortingGroup during Execute and then returns the base Execute
 * result. The SortingGroup socket is required and checked first. The int socket is optional, and
 * when it is inactive the ID already held in local_sortingLayerID is written.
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
                         functionSignature = "SortingLayerID_Set"
                         )]
    [GlyphSupportsPlug( typeof(SortingGroup), typeof(int) )]
    public class GlyphSortingGroupSortingLayerID : GlyphOp
    {
        public SortingGroup _refTarget;

        [GlyphDataSocketAttribute( typeof(SortingGroup), true, "SortingGroup", null, false, true, false,
                                   hasPriority = true )]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Defaults to 0 and persists between runs, so a fresh node with an inactive socket writes
        /// ID 0.
        /// </summary>
        public int local_sortingLayerID;

        [GlyphDataSocketAttribute( typeof(int), true, "sortingLayerID", "local_sortingLayerID", false, true, false )]
        public GlyphDataSocket sortingLayerIDSocket;

        public override GlyphExecutionPlug[] Execute( object addl = null )
        {
        if( !_refTargetSocket.isItemActive )
        {
        // Thrown before the ID socket is read, leaving local_sortingLayerID unchanged.
        throw new GlyphInvalidDataException(_refTargetSocket);
        }
        _refTarget = _refTargetSocket.GetData<SortingGroup>();
        if( sortingLayerIDSocket.isItemActive )
        {
        // Example: 7 read on one run is written again on later runs while the socket stays
        // inactive.
        local_sortingLayerID = sortingLayerIDSocket.GetData<int>();
        }
        _refTarget.sortingLayerID = local_sortingLayerID;
        return base.Execute(addl);
        }


        public override string GetTooltip()
        {
        string tip = "sortingLayerID\r\n\r\nUnique ID of the Renderer's sorting layer.";
        tip += "\r\n\r\n";
        return tip;
        }
    }
}
