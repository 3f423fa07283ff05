/*
 * Moves a Transform by a Vector3 as one step of the graph's execution. Execute requires an active
 * target and takes a new translation only from an active socket. It calls Transform.Translate with
 * that vector and returns the base class's execution plugs. The node produces no data output.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer
{
    // Moves the transform in the direction and distance of translation.

    [GlyphSupportsPlug(new[] { typeof(Transform), typeof(UnityEngine.Vector3) })]
    [GlyphNode("Transform/Translate", functionSignature = "Translate (translation)")]
    public class GlyphTransformTranslate : GlyphOp
    {


        public UnityEngine.Transform _refTarget;
		
        [GlyphDataSocket(typeof(Transform), true, "Transform", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
		
        public UnityEngine.Vector3 local_translation;
        [GlyphDataSocket(typeof(UnityEngine.Vector3), true, "translation", "local_translation")]
        public GlyphDataSocket translationSocket;

        
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<UnityEngine.Transform>();
        		
            if (translationSocket.isItemActive)
                local_translation = translationSocket.GetData<UnityEngine.Vector3>();
        	
            // This overload moves in the transform's own space. If the transform is rotated 90°
            // about Y, a translation of (0,0,1) shifts it by (1,0,0) in world space.
            _refTarget.Translate( 
                local_translation
             );
        	
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return (@"Void Transform.Translate(Vector3 translation)

Moves the transform in the direction and distance of translation.

translation
relativeTo
");
        }
    }
}
