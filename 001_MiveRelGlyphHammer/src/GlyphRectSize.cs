/*
 * Resizes a Rect: the required priority socket supplies the rect and the size socket supplies the
 * new width and height. The changed copy is returned by ResultGetData on the result plug.
 */
using UnityEngine;


namespace MiveRel.GlyphHammer {
    /// <summary>
    /// Setter node that outputs the changed rect. Changing size keeps the position and moves the
    /// max corner.
    /// </summary>
    [GlyphSupportsPlug(new System.Type[]{typeof(UnityEngine.Rect),typeof(UnityEngine.Vector2)})]
    [GlyphNodeAttribute("Rect/Size",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="Size_Set")]
    public class GlyphRectSize : GlyphOp {
        public UnityEngine.Rect _refTarget;
            [GlyphDataSocketAttribute(typeof(UnityEngine.Rect),true,"Rect",(string)null,false,true,false,hasPriority=true)]
            public GlyphDataSocket _refTargetSocket;
            // Returns _refTarget as the last Execute left it.
            public object ResultGetData() { return _refTarget; }
            [GlyphDataPlug(typeof(UnityEngine.Rect), "ResultGetData", true, "Rect")]
            public GlyphDataPlug result;

        public UnityEngine.Vector2 local_size;
            [GlyphDataSocketAttribute(typeof(UnityEngine.Vector2),true,"size","local_size",false,true,false)]
            public GlyphDataSocket sizeSocket;

        public override GlyphExecutionPlug[] Execute(object addl=null) {
            if(!_refTargetSocket.isItemActive){
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget=( Rect )_refTargetSocket.GetData<Rect>();
            // If the size socket is inactive, local_size keeps its last stored value and is still
            // applied.
            if(sizeSocket.isItemActive){
                local_size=sizeSocket.GetData<UnityEngine.Vector2>();
            }
            // For example, rect (10,20,100,50) with size (30,40) becomes (10,20,30,40), so xMax
            // goes from 110 to 40 and yMax goes from 70 to 60.
            _refTarget.size=local_size;
            return base.Execute(addl);
        }

        public override string GetTooltip() {
            return @"size

The width and height of the rectangle.

";
        }
	}
}
