/*
 * Moves a Transform by a Vector3 in a chosen Space. Execute checks the target socket first. It
 * then refreshes local_translation and local_relativeTo, each only from an active socket, before
 * calling Transform.Translate. Either argument can therefore fall back to its value from an
 * earlier run.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer
{
    // Moves the transform in the direction and distance of translation.

    [GlyphSupportsPlug(new[] { typeof(Transform), typeof(UnityEngine.Vector3), typeof(Space) })]
    [GlyphNode("Transform/Translate", functionSignature = "Translate (translation, relativeTo)")]
    public class GlyphTransformTranslate_1 : GlyphOp
    {


        public UnityEngine.Transform _refTarget;
		
        [GlyphDataSocket(typeof(Transform), true, "Transform", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
		
        public UnityEngine.Vector3 local_translation;
        [GlyphDataSocket(typeof(UnityEngine.Vector3), true, "translation", "local_translation")]
        public GlyphDataSocket translationSocket;
        // If never set, this field holds default(Space), which is Space.World. That differs from
        // the Space.Self used by the one-argument overload.
        public Space local_relativeTo;
        [GlyphDataSocket(typeof(Space), true, "relativeTo", "local_relativeTo")]
        public GlyphDataSocket relativeToSocket;

        
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<UnityEngine.Transform>();
        		
            if (translationSocket.isItemActive)
                local_translation = translationSocket.GetData<UnityEngine.Vector3>();
        	
            if (relativeToSocket.isItemActive)
                local_relativeTo = relativeToSocket.GetData<Space>();
        	
            // With Space.World the vector is applied along the world axes regardless of rotation.
            // With Space.Self it is turned by the transform's rotation first.
            _refTarget.Translate( 
                local_translation, 
                local_relativeTo
             );
        	
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return (@"Void Transform.Translate(Vector3 translation, Space relativeTo)

Moves the transform in the direction and distance of translation.

translation
relativeTo
");
        }
    }
}
