/*
 * Sets the sortingLayerName of a SortingGroup during Execute and then returns the base Execute
 * result. The SortingGroup socket is required. The string socket is optional, and when it is
 * inactive the name already in local_sortingLayerName is applied.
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
                         functionSignature = "SortingLayerName_Set"
                         )]
    [GlyphSupportsPlug( typeof(SortingGroup), typeof(string) )]
    public class GlyphSortingGroupSortingLayerName : GlyphOp
    {
        public SortingGroup _refTarget;

        [GlyphDataSocketAttribute( typeof(SortingGroup), true, "SortingGroup", null, false, true, false,
                                   hasPriority = true )]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Null until a name is read or set directly, so a fresh node with an inactive socket
        /// assigns null to sortingLayerName.
        /// </summary>
        public string local_sortingLayerName;

        [GlyphDataSocketAttribute( typeof(string), true, "sortingLayerName", "local_sortingLayerName", false, true, false )]
        public GlyphDataSocket sortingLayerNameSocket;

        public override GlyphExecutionPlug[] Execute( object addl = null )
        {
        if( !_refTargetSocket.isItemActive )
        {
        // Thrown before the name socket is read, so the stored name is kept.
        throw new GlyphInvalidDataException(_refTargetSocket);
        }
        _refTarget = _refTargetSocket.GetData<SortingGroup>();
        if( sortingLayerNameSocket.isItemActive )
        {
        // Example: a run reading a name keeps it here, and later runs with the socket inactive
        // assign that same name.
        local_sortingLayerName = sortingLayerNameSocket.GetData<string>();
        }
        _refTarget.sortingLayerName = local_sortingLayerName;
        return base.Execute(addl);
        }


        public override string GetTooltip()
        {
        string tip = "sortingLayerName\r\n\r\nName of the Renderer's sorting layer.";
        tip += "\r\n\r\n";
        return tip;
        }
    }
}
