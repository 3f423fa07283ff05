/*
 * Moves a Rect by reading it from the required priority socket, replacing its position with a
 * Vector2 and exposing the copy through ResultGetData on the result plug. Rect is a struct, so the
 * change applies only to _refTarget and not to the upstream value.
 */
using UnityEngine;


namespace MiveRel.GlyphHammer {
    /// <summary>
    /// Setter node that outputs the changed rect. Changing position moves the rect and keeps its
    /// size.
    /// </summary>
    [GlyphSupportsPlug(new System.Type[]{typeof(UnityEngine.Rect),typeof(UnityEngine.Vector2)})]
    [GlyphNodeAttribute("Rect/Position",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="Position_Set")]
    public class GlyphRectPosition : GlyphOp {
        public UnityEngine.Rect _refTarget;
            [GlyphDataSocketAttribute(typeof(UnityEngine.Rect),true,"Rect",(string)null,false,true,false,hasPriority=true)]
            public GlyphDataSocket _refTargetSocket;
            public object ResultGetData() { return _refTarget; }
            [GlyphDataPlug(typeof(UnityEngine.Rect), "ResultGetData", true, "Rect")]
            public GlyphDataPlug result;

        public UnityEngine.Vector2 local_position;
            [GlyphDataSocketAttribute(typeof(UnityEngine.Vector2),true,"position","local_position",false,true,false)]
            public GlyphDataSocket positionSocket;

        public override GlyphExecutionPlug[] Execute(object addl=null) {
            if(!_refTargetSocket.isItemActive){
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget=( Rect )_refTargetSocket.GetData<Rect>();
            // An inactive position socket reuses local_position as last stored, so the rect moves
            // to that value rather than staying put.
            if(positionSocket.isItemActive){
                local_position=positionSocket.GetData<UnityEngine.Vector2>();
            }
            // Only x and y change. For example, rect (10,20,100,50) with position (0,0) becomes
            // (0,0,100,50), and its max corner moves to (100,50).
            _refTarget.position=local_position;
            return base.Execute(addl);
        }

        public override string GetTooltip() {
            return @"position

The X and Y position of the rectangle.

";
        }
	}
}
