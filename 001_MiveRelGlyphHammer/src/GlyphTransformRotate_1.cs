/*
 * Graph action that applies an incremental Euler rotation to a Transform in either its own space
 * or world space, then continues execution through the base GlyphOp. Execute needs an active
 * target; the Euler angles and the Space come from their sockets when active, otherwise from the
 * local_ fields.
 */
using UnityEngine;
using System;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] { typeof(Transform), typeof(Vector3), typeof(Space) })]
    [GlyphNode("Transform/Rotate", functionSignature = "Rotate (eulerAngles, relativeTo)")]
    public class GlyphTransformRotate_1 : GlyphOp
    {
        /*
        Variables
        */
        public Transform _refTarget;

        [GlyphDataSocket(typeof(Transform), true, "Transform",  hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public Vector3 local_eulerAngles;
        [GlyphDataSocket(typeof(Vector3), true, "eulerAngles", "local_eulerAngles")]
        public GlyphDataSocket eulerAnglesSocket;
        // A new instance holds Space.World, the enum's zero value, whereas Unity's own Rotate uses
        // Space.Self when that argument is omitted.
        public Space local_relativeTo;
        [GlyphDataSocket(typeof(Space), true, "relativeTo", "local_relativeTo")]
        public GlyphDataSocket relativeToSocket;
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
            if (eulerAnglesSocket.isItemActive) { local_eulerAngles = eulerAnglesSocket.GetData<Vector3>();}
            if (relativeToSocket.isItemActive) { local_relativeTo = relativeToSocket.GetData<Space>();}
    
            
             // The rotation adds to the current one and is applied z, then x, then y; for example
             // (0, 90, 0) turns the object another quarter turn about y on each run.
             _refTarget.Rotate(local_eulerAngles, local_relativeTo);
            return base.Execute(addl);
        }    




        /*
        Descriptions
        */

        public override string GetTooltip () {
            return "Void Transform.Rotate(Vector3 eulerAngles, Space relativeTo)\r\n\r\nApplies a rotation of eulerAngles.z degrees around the z axis, eulerAngles.x degrees around the x axis, and eulerAngles.y degrees around the y axis (in that order).\r\n\r\neulerAnglesRotation to apply.\r\nrelativeToRotation is local to object or World.\r\n";
        }
        
    }
}
