/*
 * Changes the width of a Rect taken from the required priority socket and returns the copy through
 * ResultGetData on the result plug.
 */
using UnityEngine;


namespace MiveRel.GlyphHammer {
    /// <summary>
    /// Setter node that outputs the changed rect. Changing width keeps x and moves xMax.
    /// </summary>
    [GlyphSupportsPlug(new System.Type[]{typeof(UnityEngine.Rect),typeof(float)})]
    [GlyphNodeAttribute("Rect/Width",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="Width_Set")]
    public class GlyphRectWidth : GlyphOp {
        public UnityEngine.Rect _refTarget;
            [GlyphDataSocketAttribute(typeof(UnityEngine.Rect),true,"Rect",(string)null,false,true,false,hasPriority=true)]
            public GlyphDataSocket _refTargetSocket;
            public object ResultGetData() { return _refTarget; }
            [GlyphDataPlug(typeof(UnityEngine.Rect), "ResultGetData", true, "Rect")]
            public GlyphDataPlug result;

        public float local_width;
            [GlyphDataSocketAttribute(typeof(float),true,"width","local_width",false,true,false)]
            public GlyphDataSocket widthSocket;

        // The Rect socket is checked before anything else, so an unconnected Rect throws
        // GlyphInvalidDataException and the width is never read.
        public override GlyphExecutionPlug[] Execute(object addl=null) {
            if(!_refTargetSocket.isItemActive){
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget=( Rect )_refTargetSocket.GetData<Rect>();
            // An inactive width socket leaves local_width at its last value, which is still
            // written to the rect.
            if(widthSocket.isItemActive){
                local_width=widthSocket.GetData<float>();
            }
            // For example, rect (10,20,100,50) with width 30 becomes (10,20,30,50) with xMax 40. A
            // negative width is kept, which gives an xMax below x.
            _refTarget.width=local_width;
            return base.Execute(addl);
        }

        public override string GetTooltip() {
            return @"width

The width of the rectangle, measured from the X position.

";
        }
	}
}
