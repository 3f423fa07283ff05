/*
 * Sets the maximum X coordinate of a Rect from the required priority socket and returns the
 * changed copy through ResultGetData on the result plug.
 */
using UnityEngine;


namespace MiveRel.GlyphHammer {
    /// <summary>
    /// Setter node that outputs the changed rect. Changing xMax keeps xMin and changes the width.
    /// </summary>
    [GlyphSupportsPlug(new System.Type[]{typeof(UnityEngine.Rect),typeof(float)})]
    [GlyphNodeAttribute("Rect/XMax",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="XMax_Set")]
    public class GlyphRectXMax : GlyphOp {
        public UnityEngine.Rect _refTarget;
            [GlyphDataSocketAttribute(typeof(UnityEngine.Rect),true,"Rect",(string)null,false,true,false,hasPriority=true)]
            public GlyphDataSocket _refTargetSocket;
            public object ResultGetData() { return _refTarget; }
            [GlyphDataPlug(typeof(UnityEngine.Rect), "ResultGetData", true, "Rect")]
            public GlyphDataPlug result;

        public float local_xMax;
            [GlyphDataSocketAttribute(typeof(float),true,"xMax","local_xMax",false,true,false)]
            public GlyphDataSocket xMaxSocket;

        // The Rect is fetched before xMax, so a missing Rect throws before any change is made.
        public override GlyphExecutionPlug[] Execute(object addl=null) {
            if(!_refTargetSocket.isItemActive){
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget=( Rect )_refTargetSocket.GetData<Rect>();
            // Without an active xMax socket, local_xMax is reused as last stored.
            if(xMaxSocket.isItemActive){
                local_xMax=xMaxSocket.GetData<float>();
            }
            // Width becomes xMax minus x, so rect (10,20,100,50) with xMax 50 gives width 40. An
            // xMax of 5 gives width -5, which Rect keeps.
            _refTarget.xMax=local_xMax;
            return base.Execute(addl);
        }

        public override string GetTooltip() {
            return @"xMax

The maximum X coordinate of the rectangle.

";
        }
	}
}
