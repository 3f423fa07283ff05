/*
 * Graph action that reparents a Transform by assigning its parent property, then continues
 * execution through the base GlyphOp. Execute reads the required target, takes a new parent from
 * the parent socket when that socket is active, and otherwise reuses whatever local_parent already
 * holds.
 */
using UnityEngine;
using System;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] { typeof(Transform), typeof(Transform) })]
    [GlyphNode("Transform/Parent", functionSignature = "Parent_Set")]
    public class GlyphTransformParent : GlyphOp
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
    
            
             // Assigning the parent property keeps the child's world position, rotation and scale;
             // a null parent moves it to the scene root.
             _refTarget.parent = local_parent;
            return base.Execute(addl);
        }    




        /*
        Descriptions
        */

        public override string GetTooltip () {
            return "parent\r\n\r\nThe parent of the transform.\r\n\r\n";
        }
        
    }
}
