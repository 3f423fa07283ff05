using UnityEngine;
using MiveRel.GlyphHammer;
namespace MiveRel.GlyphHammer {
    /// <summary>
/// type: struct
/// 
/// summary:  Details of the collision triggered by the Physics2D.Raycast.
/// 
/// props:
/// 	centroid	The centroid of the primitive used to perform the cast.
/// 	collider	The collider hit by the ray.
/// 	distance	The distance from the ray origin to the impact point.
/// 	fraction	Fraction of the distance along the ray that the hit occurred.
/// 	normal	The normal vector of the surface hit by the ray.
/// 	point	The point in world space where the ray hit the collider's surface.
/// 	rigidbody	The Rigidbody2D attached to the object that was hit.
/// 	transform	The Transform of the object that was hit.
/// </summary>
[GlyphNode("Physics/RaycastHit2D/Fraction", functionSignature = "Fraction_Set")]

    [GlyphSupportsPlug(typeof(RaycastHit2D), typeof(float))]
    public class GlyphRaycastHit2DFraction : GlyphOp {
        // class variable definitions
        public RaycastHit2D _refTarget;

       // socket defintions
        [GlyphDataSocket(typeof(RaycastHit2D),true,"RaycastHit2D",hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(RaycastHit2D), "ResultGetData", true, "RaycastHit2D")]
        public GlyphDataPlug result;
        /// <summary>
        /// Defaults to 0, written on the first run if the socket never supplies a value.
        /// </summary>
        public float local_fraction;
        [GlyphDataSocket(typeof(float), true, "fraction", nameof(local_fraction))]
        public GlyphDataSocket fractionSocket;



        // methods
        public override GlyphExecutionPlug[] Execute(object addl = null) {
            // The hit input is required; the node throws before writing anything.
            if(!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            // RaycastHit2D is a value type, so this assigns a copy.
            _refTarget = _refTargetSocket.GetData<RaycastHit2D>();
            // With the socket inactive the previous fraction is written again.
            if (fractionSocket.isItemActive)
            {
                local_fraction = fractionSocket.GetData<float>();
            }
           // Only the stored copy is changed; the upstream hit value is unaffected.
           _refTarget.fraction = local_fraction;
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return @"fraction

Fraction of the distance along the ray that the hit occurred.

";
        }
    }
}
