/*
 * Moves a Transform by a Vector3 expressed along another Transform's axes. Execute throws if the
 * target socket is inactive and refreshes the translation and the reference Transform only from
 * active sockets. It then calls Transform.Translate and returns the base execution plugs.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer
{
    // Moves the transform in the direction and distance of translation.

    [GlyphSupportsPlug(new[] { typeof(Transform), typeof(UnityEngine.Vector3), typeof(Transform) })]
    [GlyphNode("Transform/Translate", functionSignature = "Translate (translation, relativeTo)")]
    public class GlyphTransformTranslate_4 : GlyphOp
    {


        public UnityEngine.Transform _refTarget;
		
        [GlyphDataSocket(typeof(Transform), true, "Transform", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
		
        public UnityEngine.Vector3 local_translation;
        [GlyphDataSocket(typeof(UnityEngine.Vector3), true, "translation", "local_translation")]
        public GlyphDataSocket translationSocket;
        // Null until a reference is supplied. With a null reference, Unity applies the translation
        // in world space.
        public Transform local_relativeTo;
        [GlyphDataSocket(typeof(Transform), true, "relativeTo")]
        public GlyphDataSocket relativeToSocket;

        
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<UnityEngine.Transform>();
        		
            if (translationSocket.isItemActive)
                local_translation = translationSocket.GetData<UnityEngine.Vector3>();
        	
            // A Transform read here is stored and reused by later runs whose relativeTo socket is
            // inactive.
            if (relativeToSocket.isItemActive)
                local_relativeTo = relativeToSocket.GetData<UnityEngine.Transform>();
        	
            // The vector is rotated by relativeTo's orientation. If relativeTo is rotated 90°
            // about Y, (0,0,1) moves the target by (1,0,0), whatever the target's own rotation.
            _refTarget.Translate( 
                local_translation, 
                local_relativeTo
             );
        	
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return (@"Void Transform.Translate(Vector3 translation, Transform relativeTo)

Moves the transform in the direction and distance of translation.

translation
relativeTo
");
        }
    }
}
