/*
 * Graph action that reparents a Transform with SetParent, letting the graph choose whether the
 * object keeps its world placement, then continues execution through the base GlyphOp. Execute
 * needs an active target socket and reads parent and worldPositionStays from their sockets only
 * when active, so unconnected inputs reuse the stored local_ values.
 */
using UnityEngine;
using System;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] { typeof(Transform), typeof(Transform), typeof(bool) })]
    [GlyphNode("Transform/SetParent", functionSignature = "SetParent (parent, worldPositionStays)")]
    public class GlyphTransformSetParent_1 : GlyphOp
    {
        /*
        Variables
        */
        public Transform _refTarget;

        [GlyphDataSocket(typeof(Transform), true, "Transform",  hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public Transform local_parent;
        [GlyphDataSocket(typeof(Transform), true, "parent")]
        public GlyphDataSocket parentSocket;
        // Starts false, so by default the local position, rotation and scale are kept and the
        // world placement follows the new parent.
        public bool local_worldPositionStays;
        [GlyphDataSocket(typeof(bool), true, "worldPositionStays", "local_worldPositionStays")]
        public GlyphDataSocket worldPositionStaysSocket;
        /*
        Properties
        */



        /*
        Methods
        */

        public override GlyphExecutionPlug[] Execute (object addl = null)
        {
            if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = _refTargetSocket.GetData<Transform>();        
            if (parentSocket.isItemActive) { local_parent = parentSocket.GetData<Transform>();}
            if (worldPositionStaysSocket.isItemActive) { local_worldPositionStays = worldPositionStaysSocket.GetData<bool>();}
    
            
             // Example: a child at local (1, 0, 0) moved under an unrotated, unscaled parent at
             // world (5, 0, 0) ends at world (6, 0, 0) with false, or stays where it was with
             // true.
             _refTarget.SetParent(local_parent, local_worldPositionStays);
            return base.Execute(addl);
        }    




        /*
        Descriptions
        */

        public override string GetTooltip () {
            return "Void Transform.SetParent(Transform parent, Bool worldPositionStays)\r\n\r\nSet the parent of the transform.\r\n\r\nparentThe parent Transform to use.\r\nworldPositionStaysIf true, the parent-relative position, scale and\n        rotation are modified such that the object keeps the same world space position,\n        rotation and scale as before.\r\n";
        }
        
    }
}
