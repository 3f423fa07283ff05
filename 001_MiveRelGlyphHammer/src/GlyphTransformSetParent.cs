/*
 * Graph action that reparents a Transform through the one-argument SetParent, then continues
 * execution through the base GlyphOp. Execute needs an active target socket and takes the parent
 * from the parent socket when active; otherwise local_parent keeps whatever it held from an
 * earlier run.
 */
using UnityEngine;
using System;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] { typeof(Transform), typeof(Transform) })]
    [GlyphNode("Transform/SetParent", functionSignature = "SetParent (parent)")]
    public class GlyphTransformSetParent : GlyphOp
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
    
            
             // The one-argument SetParent keeps the world position, rotation and scale, the same
             // as assigning the parent property; a null parent moves the object to the scene root.
             // Example: a child at world (1, 0, 0) placed under a parent at (5, 0, 0) stays at
             // world (1, 0, 0), with local position (-4, 0, 0).
             _refTarget.SetParent(local_parent);
            return base.Execute(addl);
        }    




        /*
        Descriptions
        */

        public override string GetTooltip () {
            return "Void Transform.SetParent(Transform parent)\r\n\r\nSet the parent of the transform.\r\n\r\nparentThe parent Transform to use.\r\nworldPositionStaysIf true, the parent-relative position, scale and\n        rotation are modified such that the object keeps the same world space position,\n        rotation and scale as before.\r\n";
        }
        
    }
}
