/*
 * Takes a Rect from the priority socket, replaces its minimum corner with a Vector2 and exposes
 * the changed copy on the result plug. Execute must run before the plug is read, because
 * ResultGetData only returns the field that Execute stores.
 */
using UnityEngine;


namespace MiveRel.GlyphHammer {
    /// <summary>
    /// Setter node. It writes the new corner into the Rect held in _refTarget, which the result
    /// plug hands on.
    /// </summary>
    [GlyphSupportsPlug(new System.Type[]{typeof(UnityEngine.Rect),typeof(UnityEngine.Vector2)})]
    [GlyphNodeAttribute("Rect/Min",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="Min_Set")]
    public class GlyphRectMin : GlyphOp {
        public UnityEngine.Rect _refTarget;
            [GlyphDataSocketAttribute(typeof(UnityEngine.Rect),true,"Rect",(string)null,false,true,false,hasPriority=true)]
            public GlyphDataSocket _refTargetSocket;
            public object ResultGetData() { return _refTarget; }
            [GlyphDataPlug(typeof(UnityEngine.Rect), "ResultGetData", true, "Rect")]
            public GlyphDataPlug result;

        public UnityEngine.Vector2 local_min;
            [GlyphDataSocketAttribute(typeof(UnityEngine.Vector2),true,"min","local_min",false,true,false)]
            public GlyphDataSocket minSocket;

        // Setting min keeps the max corner fixed and resizes the rect. For example, rect
        // (10,20,100,50) has max (110,70), so min (0,0) gives x 0, y 0, width 110 and height 70.
        public override GlyphExecutionPlug[] Execute(object addl=null) {
            if(!_refTargetSocket.isItemActive){
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget=( Rect )_refTargetSocket.GetData<Rect>();
            // If the min socket is inactive, local_min keeps the value it already holds and is
            // still written.
            if(minSocket.isItemActive){
                local_min=minSocket.GetData<UnityEngine.Vector2>();
            }
            _refTarget.min=local_min;
            return base.Execute(addl);
        }

        public override string GetTooltip() {
            return @"min

The position of the minimum corner of the rectangle.

";
        }
	}
}
