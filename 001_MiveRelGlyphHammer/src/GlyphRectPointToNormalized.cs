/*
 * Converts an absolute point into normalized coordinates relative to a Rect with
 * Rect.PointToNormalized and keeps the result in retValue for the Vector2 plug. Both input sockets
 * are optional, and an inactive one leaves its field at the previous value.
 */
using UnityEngine;


namespace MiveRel.GlyphHammer {
    [GlyphSupportsPlug(new System.Type[]{typeof(UnityEngine.Rect),typeof(UnityEngine.Vector2)})]
    [GlyphSupportsSocket(new System.Type[]{typeof(UnityEngine.Vector2)})]
    [GlyphNode( "Rect/PointToNormalized",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="PointToNormalized (rectangle, point)")]
    public class GlyphRectPointToNormalized : GlyphOp {
        public UnityEngine.Rect local_rectangle;
            [GlyphDataSocket(typeof(UnityEngine.Rect),true,"rectangle",(string)null,false,true,false)]
            public GlyphDataSocket rectangleSocket;

        public UnityEngine.Vector2 local_point;
            [GlyphDataSocket(typeof(UnityEngine.Vector2),true,"point","local_point",false,true,false)]
            public GlyphDataSocket pointSocket;

        public UnityEngine.Vector2 retValue;
            [GlyphDataPlug(typeof(UnityEngine.Vector2),"ResultGetData",true,"Vector2",false,false)]
            public GlyphDataPlug result;

        public override GlyphExecutionPlug[] Execute(object addl=null) {
            if(rectangleSocket.isItemActive){
                local_rectangle=rectangleSocket.GetData<UnityEngine.Rect>();
            }
            if(pointSocket.isItemActive){
                local_point=pointSocket.GetData<UnityEngine.Vector2>();
            }
            // Each axis is an inverse interpolation from min to max, so rect (10,20,100,50) and
            // point (60,45) give (0.5,0.5). Unity clamps the result to 0..1, so a point left of
            // the rect yields x 0, and a zero-width rect also gives 0 on that axis.
            retValue=Rect.PointToNormalized(local_rectangle,local_point);
            return base.Execute(addl);
        }
        // Returns the stored result of the last Execute.
        public object ResultGetData(){
            return retValue;
        }

        public override string GetTooltip() {
            return @"Vector2 Rect.PointToNormalized(Rect rectangle, Vector2 point)

Returns the normalized coordinates cooresponding the the point.

rectangleRectangle to get normalized coordinates inside.
pointA point inside the rectangle to get normalized coordinates for.
";
        }
	}
}
