/*
 * Maps normalized coordinates inside a Rect to an absolute point with Rect.NormalizedToPoint and
 * stores the result in retValue for the Vector2 plug. Execute reads both inputs and computes the
 * point, while ResultGetData only returns the stored value.
 */
using UnityEngine;


namespace MiveRel.GlyphHammer {
    [GlyphSupportsPlug(new System.Type[]{typeof(UnityEngine.Rect),typeof(UnityEngine.Vector2)})]
    [GlyphSupportsSocket(new System.Type[]{typeof(UnityEngine.Vector2)})]
    [GlyphNode( "Rect/NormalizedToPoint",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="NormalizedToPoint (rectangle, normalizedRectCoordinates)")]
    public class GlyphRectNormalizedToPoint : GlyphOp {
        public UnityEngine.Rect local_rectangle;
            [GlyphDataSocket(typeof(UnityEngine.Rect),true,"rectangle",(string)null,false,true,false)]
            public GlyphDataSocket rectangleSocket;

        public UnityEngine.Vector2 local_normalizedRectCoordinates;
            [GlyphDataSocket(typeof(UnityEngine.Vector2),true,"normalizedRectCoordinates","local_normalizedRectCoordinates",false,true,false)]
            public GlyphDataSocket normalizedRectCoordinatesSocket;

        public UnityEngine.Vector2 retValue;
            [GlyphDataPlug(typeof(UnityEngine.Vector2),"ResultGetData",true,"Vector2",false,false)]
            public GlyphDataPlug result;

        public override GlyphExecutionPlug[] Execute(object addl=null) {
            // Neither socket is required. An inactive socket keeps the previous value of its
            // field, and unlike the setter nodes no exception is raised.
            if(rectangleSocket.isItemActive){
                local_rectangle=rectangleSocket.GetData<UnityEngine.Rect>();
            }
            if(normalizedRectCoordinatesSocket.isItemActive){
                local_normalizedRectCoordinates=normalizedRectCoordinatesSocket.GetData<UnityEngine.Vector2>();
            }
            // Each axis is a linear interpolation from min to max, so rect (10,20,100,50) with
            // (0.5,0.5) gives (60,45). Unity clamps the coordinates to 0..1, so (2,0) gives
            // (110,20).
            retValue=Rect.NormalizedToPoint(local_rectangle,local_normalizedRectCoordinates);
            return base.Execute(addl);
        }
        // Returns the point from the last Execute as a boxed Vector2.
        public object ResultGetData(){
            return retValue;
        }

        public override string GetTooltip() {
            return @"Vector2 Rect.NormalizedToPoint(Rect rectangle, Vector2 normalizedRectCoordinates)

Returns a point inside a rectangle, given normalized coordinates.

rectangleRectangle to get a point inside.
normalizedRectCoordinatesNormalized coordinates to get a point for.
";
        }
	}
}
