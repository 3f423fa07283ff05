/*
 * Exposes single Unity engine calls on CanvasRenderer, RectTransformUtility and WheelCollider as
 * graph nodes, one class per call. Each class pairs a field with an input socket for every
 * parameter. Its Execute copies each active socket's data into the matching field, makes the call
 * with those fields, and stores any return or out value in a field. It then hands control to
 * base.Execute. Results leave through getter methods that data-plug attributes name by string, so
 * they hold the values of the latest Execute. Property getters are GlyphNoOp classes that read the
 * target when their getter runs, while setters are GlyphOp classes that write in Execute; all
 * fields keep their values between runs of the same node instance.
 */
using System;

using UnityEngine;
using MiveRel.GlyphHammer;


namespace MiveRel.GlyphHammer { 
#region Op Class: GlyphCanvasRendererSetPopMaterial


  /// <summary>
  /// GlyphSupportsPlug lists the types this op consumes in call order, with the target first when
  /// there is one. The node attribute files the op under a slash-separated menu path and records
  /// the call's parameter list in functionSignature. The numeric and boolean arguments are
  /// identical in every node attribute in this file.
  /// </summary>
  [ 

    // Instance signatures for the op
    GlyphSupportsPlug(new Type[] {typeof(CanvasRenderer), typeof(Material), typeof(int) }),
     
      
   GlyphNodeAttribute( "UI/CanvasRenderer/SetPopMaterial",  100,100,0,8,0,20,0,false,false,false,true,null, functionSignature= @"SetPopMaterial (material, index)")]

  public class GlyphCanvasRendererSetPopMaterial : GlyphOp {

//	METADATA
//		URL:	https://docs.unity3d.com/ScriptReference/CanvasRenderer.SetPopMaterial.html
//		CLASS:	CanvasRenderer
//		METHOD:	SetPopMaterial
// 
// 

    public UnityEngine.CanvasRenderer _refTarget;
    
    // Only target sockets carry hasPriority in this file. The fourth argument is null here, as it
    // is for every reference-typed socket, while value-typed sockets name their local_ field in
    // that position.
    [ GlyphDataSocket(typeof(UnityEngine.CanvasRenderer),  true,  "CanvasRenderer",  null, false, true, false, hasPriority=true)]
    public GlyphDataSocket _refTargetSocket;
    

    // Holds the material passed to the call. It keeps its value between runs, so an inactive
    // material socket reuses the last material read, or null if none has been read yet.
    public UnityEngine.Material local_material;
    
    [ GlyphDataSocket(typeof(UnityEngine.Material),  true, "material", null, false, true, false)]
    public GlyphDataSocket materialSocket;
    

    // Index passed alongside the material; it starts at 0 and is replaced only when its socket is
    // active.
    public int local_index;
    
    [ GlyphDataSocket(typeof(int),  true, "index", "local_index", false, true, false)]
    public GlyphDataSocket indexSocket;
    
    
    // Operation Execution 
    public override GlyphExecutionPlug[] Execute(object addl=null) { 
       
      // The target input is mandatory: with no active CanvasRenderer socket the op throws before
      // reading any argument, so no renderer is touched and no field changes.
      if(!_refTargetSocket.isItemActive) { 
        throw new GlyphInvalidDataException(_refTargetSocket);
      }
      // The target is re-read on every run rather than cached, so after a run _refTarget holds the
      // renderer that run used.
      _refTarget = _refTargetSocket.GetData<UnityEngine.CanvasRenderer>();
      // Optional arguments all follow one pattern: an active socket overwrites the field, an
      // inactive one leaves the previous value. For example, a run with material M and index 2,
      // followed by a run where only the index socket is active with 3, calls SetPopMaterial(M,
      // 3).
      if(materialSocket.isItemActive) { 
        local_material= materialSocket.GetData<UnityEngine.Material>();
      }
      if(indexSocket.isItemActive) { 
        local_index= indexSocket.GetData<int>();
      }
     // The call happens only after every socket has been read, so each argument reflects this
     // run's inputs or the value carried over from an earlier run.
     _refTarget.SetPopMaterial( local_material, local_index ); 
      // The same addl argument is forwarded, and whatever the base class returns is returned
      // unchanged as this op's execution result.
      return base.Execute(addl);   // continue
     }
    // Tooltip for this glyph cell 
    public override string GetTooltip (){   
      // The tooltip is one concatenated string: the C# signature, a blank line, a one-line
      // description, a blank line, then the parameter entries separated by CRLF.
      return 
      "Void CanvasRenderer.SetPopMaterial(Material material, Int index)"+
      "\r\n\r\n"+
      "Set the material for the canvas renderer. Used internally for masking."+
      "\r\n\r\n"+
      "material"+        
      "\r\n"+
      "index"+
      "\r\n";
     } 
}; // End Op


#endregion

#region Op Class: GlyphCanvasRendererSetTexture


  /// <summary>
  /// Same shape as the SetPopMaterial op but with a single argument, a Texture applied to the
  /// target renderer.
  /// </summary>
  [ 

    // Instance signatures for the op
    GlyphSupportsPlug(new Type[] {typeof(CanvasRenderer), typeof(Texture) }),
     
      
   GlyphNodeAttribute( "UI/CanvasRenderer/SetTexture",  100,100,0,8,0,20,0,false,false,false,true,null, functionSignature= @"SetTexture (texture)")]

  public class GlyphCanvasRendererSetTexture : GlyphOp {

//	METADATA
//		URL:	https://docs.unity3d.com/ScriptReference/CanvasRenderer.SetTexture.html
//		CLASS:	CanvasRenderer
//		METHOD:	SetTexture
// 
// 

    public UnityEngine.CanvasRenderer _refTarget;
    
    // Mandatory, prioritised target socket, checked first in Execute.
    [ GlyphDataSocket(typeof(UnityEngine.CanvasRenderer),  true,  "CanvasRenderer",  null, false, true, false, hasPriority=true)]
    public GlyphDataSocket _refTargetSocket;
    

    // Texture handed to the call; null until an active texture socket supplies one, and afterwards
    // the last texture read.
    public UnityEngine.Texture local_texture;
    
    [ GlyphDataSocket(typeof(UnityEngine.Texture),  true, "texture", null, false, true, false)]
    public GlyphDataSocket textureSocket;
    
    
    // Operation Execution 
    public override GlyphExecutionPlug[] Execute(object addl=null) { 
       
      // Without an active target the op throws, and the texture field is left as it was.
      if(!_refTargetSocket.isItemActive) { 
        throw new GlyphInvalidDataException(_refTargetSocket);
      }
      _refTarget = _refTargetSocket.GetData<UnityEngine.CanvasRenderer>();
      // An inactive texture socket keeps the previous texture rather than clearing it.
      if(textureSocket.isItemActive) { 
        local_texture= textureSocket.GetData<UnityEngine.Texture>();
      }
     // The call uses the freshly read target and the current texture field, after both have been
     // settled.
     _refTarget.SetTexture( local_texture ); 
      return base.Execute(addl);   // continue
     }
    // Tooltip for this glyph cell 
    public override string GetTooltip (){   
      // Tooltip layout matches the other ops: signature, description, then parameter names.
      return 
      "Void CanvasRenderer.SetTexture(Texture texture)"+
      "\r\n\r\n"+
      "Sets the texture used by this renderer's material."+
      "\r\n\r\n"+
      "texture"+
      "\r\n";
     } 
}; // End Op


#endregion

#region Op Class: GlyphRectTransformUtilityFlipLayoutAxes


  /// <summary>
  /// This wraps a static utility call, so there is no target socket and no throw path. Every input,
  /// the RectTransform included, is optional and falls back to its field.
  /// </summary>
  [ 

    // Instance signatures for the op
    GlyphSupportsPlug(new Type[] {typeof(RectTransform), typeof(bool), typeof(bool) }),
     
      
   GlyphNodeAttribute( "UI/RectTransformUtility/FlipLayoutAxes",  100,100,0,8,0,20,0,false,false,false,true,null, functionSignature= @"FlipLayoutAxes (rect, keepPositioning, recursive)")]

  public class GlyphRectTransformUtilityFlipLayoutAxes : GlyphOp {

//	METADATA
//		URL:	https://docs.unity3d.com/ScriptReference/RectTransformUtility.FlipLayoutAxes.html
//		CLASS:	RectTransformUtility
//		METHOD:	FlipLayoutAxes
// 
// 

    public UnityEngine.RectTransform local_rect;
    
    // Reference-typed input, so the attribute's fourth argument is null and the field starts as
    // null.
    [ GlyphDataSocket(typeof(UnityEngine.RectTransform),  true, "rect", null, false, true, false)]
    public GlyphDataSocket rectSocket;
    

    // Both flags start false. Later runs with inactive flag sockets reuse the last values read, so
    // a flag set true once stays true until a socket supplies false.
    public bool local_keepPositioning;
    
    [ GlyphDataSocket(typeof(bool),  true, "keepPositioning", "local_keepPositioning", false, true, false)]
    public GlyphDataSocket keepPositioningSocket;
    

    public bool local_recursive;
    
    [ GlyphDataSocket(typeof(bool),  true, "recursive", "local_recursive", false, true, false)]
    public GlyphDataSocket recursiveSocket;
    
    
    // Operation Execution 
    public override GlyphExecutionPlug[] Execute(object addl=null) { 
       
      // No socket read depends on another, so the order of these reads does not matter; all three
      // fields are settled before the call.
      if(rectSocket.isItemActive) { 
        local_rect= rectSocket.GetData<UnityEngine.RectTransform>();
      }
      if(keepPositioningSocket.isItemActive) { 
        local_keepPositioning= keepPositioningSocket.GetData<bool>();
      }
      if(recursiveSocket.isItemActive) { 
        local_recursive= recursiveSocket.GetData<bool>();
      }
            // The utility returns nothing, so this op has no data plug and only passes control on.
            UnityEngine.RectTransformUtility.FlipLayoutAxes( local_rect, local_keepPositioning, local_recursive ); 
      return base.Execute(addl);   // continue
     }
    // Tooltip for this glyph cell 
    public override string GetTooltip (){   
      // Each parameter name is followed directly by its description, and the entries are separated
      // by CRLF.
      return 
      "Void RectTransformUtility.FlipLayoutAxes(RectTransform rect, Bool keepPositioning, Bool recursive)"+
      "\r\n\r\n"+
      "Flips the horizontal and vertical axes of the RectTransform size and alignment, and optionally its children as well."+
      "\r\n\r\n"+
      "rect"+
      "The RectTransform to flip."+        
      "\r\n"+
      "keepPositioning"+
      "Flips around the pivot if true. Flips within the parent rect if false."+        
      "\r\n"+
      "recursive"+
      "Flip the children as well?"+
      "\r\n";
     } 
}; // End Op


#endregion

#region Op Class: GlyphRectTransformUtilityFlipLayoutOnAxis


  /// <summary>
  /// Like FlipLayoutAxes with an extra int axis argument, passed second in the call.
  /// </summary>
  [ 

    // Instance signatures for the op
    GlyphSupportsPlug(new Type[] {typeof(RectTransform), typeof(int), typeof(bool), typeof(bool) }),
     
      
   GlyphNodeAttribute( "UI/RectTransformUtility/FlipLayoutOnAxis",  100,100,0,8,0,20,0,false,false,false,true,null, functionSignature= @"FlipLayoutOnAxis (rect, axis, keepPositioning, recursive)")]

  public class GlyphRectTransformUtilityFlipLayoutOnAxis : GlyphOp {

//	METADATA
//		URL:	https://docs.unity3d.com/ScriptReference/RectTransformUtility.FlipLayoutOnAxis.html
//		CLASS:	RectTransformUtility
//		METHOD:	FlipLayoutOnAxis
// 
// 

    public UnityEngine.RectTransform local_rect;
    
    [ GlyphDataSocket(typeof(UnityEngine.RectTransform),  true, "rect", null, false, true, false)]
    public GlyphDataSocket rectSocket;
    

    // Axis index; the tooltip states 0 is horizontal and 1 is vertical. The field starts at 0, so
    // a node that never receives axis input flips horizontally.
    public int local_axis;
    
    [ GlyphDataSocket(typeof(int),  true, "axis", "local_axis", false, true, false)]
    public GlyphDataSocket axisSocket;
    

    public bool local_keepPositioning;
    
    [ GlyphDataSocket(typeof(bool),  true, "keepPositioning", "local_keepPositioning", false, true, false)]
    public GlyphDataSocket keepPositioningSocket;
    

    public bool local_recursive;
    
    [ GlyphDataSocket(typeof(bool),  true, "recursive", "local_recursive", false, true, false)]
    public GlyphDataSocket recursiveSocket;
    
    
    // Operation Execution 
    public override GlyphExecutionPlug[] Execute(object addl=null) { 
       
      // All four inputs are optional; each inactive socket keeps its field's previous value.
      if(rectSocket.isItemActive) { 
        local_rect= rectSocket.GetData<UnityEngine.RectTransform>();
      }
      if(axisSocket.isItemActive) { 
        local_axis= axisSocket.GetData<int>();
      }
      if(keepPositioningSocket.isItemActive) { 
        local_keepPositioning= keepPositioningSocket.GetData<bool>();
      }
      if(recursiveSocket.isItemActive) { 
        local_recursive= recursiveSocket.GetData<bool>();
      }
            // The argument order rect, axis, keepPositioning, recursive matches the type list in
            // GlyphSupportsPlug.
            UnityEngine.RectTransformUtility.FlipLayoutOnAxis( local_rect, local_axis, local_keepPositioning, local_recursive ); 
      return base.Execute(addl);   // continue
     }
    // Tooltip for this glyph cell 
    public override string GetTooltip (){   
      // The tooltip lists axis last, after recursive, although the call takes it as its second
      // argument.
      return 
      "Void RectTransformUtility.FlipLayoutOnAxis(RectTransform rect, Int axis, Bool keepPositioning, Bool recursive)"+
      "\r\n\r\n"+
      "Flips the alignment of the RectTransform along the horizontal or vertical axis, and optionally its children as well."+
      "\r\n\r\n"+
      "rect"+
      "The RectTransform to flip."+        
      "\r\n"+
      "keepPositioning"+
      "Flips around the pivot if true. Flips within the parent rect if false."+        
      "\r\n"+
      "recursive"+
      "Flip the children as well?"+        
      "\r\n"+
      "axis"+
      "The axis to flip along. 0 is horizontal and 1 is vertical."+
      "\r\n";
     } 
}; // End Op


#endregion

#region Op Class: GlyphRectTransformUtilityPixelAdjustPoint


  /// <summary>
  /// Because this op returns a value, GlyphSupportsSocket lists the produced type, Vector2, next to
  /// the consumed types in GlyphSupportsPlug.
  /// </summary>
  [ 

    // Instance signatures for the op
    GlyphSupportsPlug(new Type[] {typeof(Vector2), typeof(Transform), typeof(Canvas) }),
    GlyphSupportsSocket(new Type[] {typeof(Vector2) }),
     
      
   GlyphNodeAttribute( "UI/RectTransformUtility/PixelAdjustPoint",  100,100,0,8,0,20,0,false,false,false,true,null, functionSignature= @"PixelAdjustPoint (point, elementTransform, canvas)")]

  public class GlyphRectTransformUtilityPixelAdjustPoint : GlyphOp {

//	METADATA
//		URL:	https://docs.unity3d.com/ScriptReference/RectTransformUtility.PixelAdjustPoint.html
//		CLASS:	RectTransformUtility
//		METHOD:	PixelAdjustPoint
// 
// 

    public UnityEngine.Vector2 local_point;
    
    // Vector2 is a value type, so the socket names local_point and the field starts at (0, 0).
    [ GlyphDataSocket(typeof(UnityEngine.Vector2),  true, "point", "local_point", false, true, false)]
    public GlyphDataSocket pointSocket;
    

    public UnityEngine.Transform local_elementTransform;
    
    [ GlyphDataSocket(typeof(UnityEngine.Transform),  true, "elementTransform", null, false, true, false)]
    public GlyphDataSocket elementTransformSocket;
    

    public UnityEngine.Canvas local_canvas;
    
    [ GlyphDataSocket(typeof(UnityEngine.Canvas),  true, "canvas", null, false, true, false)]
    public GlyphDataSocket canvasSocket;
    
        
    // Result of the latest call; it stays (0, 0) until Execute has run once.
    public UnityEngine.Vector2 retValue;
    
    // The plug refers to its getter by the string ResultGetData; the method below carries exactly
    // that name, and the two must be renamed together.
    [ GlyphDataPlug(typeof(UnityEngine.Vector2), "ResultGetData", true, "Vector2", false, false)]
    public GlyphDataPlug result;

    
    
    // Operation Execution 
    public override GlyphExecutionPlug[] Execute(object addl=null) { 
       
      // Each input keeps its previous value when its socket is inactive, so the point, transform
      // and canvas can come from different runs.
      if(pointSocket.isItemActive) { 
        local_point= pointSocket.GetData<UnityEngine.Vector2>();
      }
      if(elementTransformSocket.isItemActive) { 
        local_elementTransform= elementTransformSocket.GetData<UnityEngine.Transform>();
      }
      if(canvasSocket.isItemActive) { 
        local_canvas= canvasSocket.GetData<UnityEngine.Canvas>();
      }
      // The return value is stored rather than passed on; downstream nodes read it through
      // ResultGetData.
      retValue = UnityEngine.RectTransformUtility.PixelAdjustPoint( local_point, local_elementTransform, local_canvas ); 
      return base.Execute(addl);   // continue
     }
    //Generic access method for retValue
    public object ResultGetData() { 
      // Boxes the stored Vector2 into an object. Each call returns the value from the most recent
      // Execute and does not recompute it.
      return retValue;
     }    
    // Tooltip for this glyph cell 
    public override string GetTooltip (){   
      // The last entry before the final CRLF describes the return value rather than a parameter.
      return 
      "Vector2 RectTransformUtility.PixelAdjustPoint(Vector2 point, Transform elementTransform, Canvas canvas)"+
      "\r\n\r\n"+
      "Convert a given point in screen space into a pixel correct point."+
      "\r\n\r\n"+
      "point"+        
      "\r\n"+
      "elementTransform"+        
      "\r\n"+
      "canvas"+        
      "\r\n"+
      "Pixel adjusted point."+
      "\r\n";
     } 
}; // End Op


#endregion

#region Op Class: GlyphRectTransformUtilityPixelAdjustRect


  /// <summary>
  /// Two inputs, a RectTransform and a Canvas, and one Rect output exposed through ResultGetData.
  /// </summary>
  [ 

    // Instance signatures for the op
    GlyphSupportsPlug(new Type[] {typeof(RectTransform), typeof(Canvas) }),
    GlyphSupportsSocket(new Type[] {typeof(Rect) }),
     
      
   GlyphNodeAttribute( "UI/RectTransformUtility/PixelAdjustRect",  100,100,0,8,0,20,0,false,false,false,true,null, functionSignature= @"PixelAdjustRect (rectTransform, canvas)")]

  public class GlyphRectTransformUtilityPixelAdjustRect : GlyphOp {

//	METADATA
//		URL:	https://docs.unity3d.com/ScriptReference/RectTransformUtility.PixelAdjustRect.html
//		CLASS:	RectTransformUtility
//		METHOD:	PixelAdjustRect
// 
// 

    public UnityEngine.RectTransform local_rectTransform;
    
    [ GlyphDataSocket(typeof(UnityEngine.RectTransform),  true, "rectTransform", null, false, true, false)]
    public GlyphDataSocket rectTransformSocket;
    

    public UnityEngine.Canvas local_canvas;
    
    [ GlyphDataSocket(typeof(UnityEngine.Canvas),  true, "canvas", null, false, true, false)]
    public GlyphDataSocket canvasSocket;
    
        
    // Rect result from the latest Execute; all components are zero before the first run.
    public UnityEngine.Rect retValue;
    
    // The string ResultGetData must match the getter method's name below.
    [ GlyphDataPlug(typeof(UnityEngine.Rect), "ResultGetData", true, "Rect", false, false)]
    public GlyphDataPlug result;

    
    
    // Operation Execution 
    public override GlyphExecutionPlug[] Execute(object addl=null) { 
       
      // Both inputs are optional and fall back to their previous field values.
      if(rectTransformSocket.isItemActive) { 
        local_rectTransform= rectTransformSocket.GetData<UnityEngine.RectTransform>();
      }
      if(canvasSocket.isItemActive) { 
        local_canvas= canvasSocket.GetData<UnityEngine.Canvas>();
      }
      // Stored for the plug getter; nothing downstream sees it until ResultGetData is called.
      retValue = UnityEngine.RectTransformUtility.PixelAdjustRect( local_rectTransform, local_canvas ); 
      return base.Execute(addl);   // continue
     }
    //Generic access method for retValue
    public object ResultGetData() { 
      // Boxes the Rect from the latest Execute; the value is a copy, so later runs do not alter an
      // already returned box.
      return retValue;
     }    
    // Tooltip for this glyph cell 
    public override string GetTooltip (){   
      // Signature, description, both parameter names, then a line for the returned rect.
      return 
      "Rect RectTransformUtility.PixelAdjustRect(RectTransform rectTransform, Canvas canvas)"+
      "\r\n\r\n"+
      "Given a rect transform, return the corner points in pixel accurate coordinates."+
      "\r\n\r\n"+
      "rectTransform"+        
      "\r\n"+
      "canvas"+        
      "\r\n"+
      "Pixel adjusted rect."+
      "\r\n";
     } 
}; // End Op


#endregion

#region Op Class: GlyphRectTransformUtilityRectangleContainsScreenPoint


  /// <summary>
  /// One bool output: GlyphSupportsSocket lists bool, and the three consumed types are in
  /// GlyphSupportsPlug.
  /// </summary>
  [ 

    // Instance signatures for the op
    GlyphSupportsPlug(new Type[] {typeof(RectTransform), typeof(Vector2), typeof(Camera) }),
    GlyphSupportsSocket(new Type[] {typeof(bool) }),
     
      
   GlyphNodeAttribute( "UI/RectTransformUtility/RectangleContainsScreenPoint",  100,100,0,8,0,20,0,false,false,false,true,null, functionSignature= @"RectangleContainsScreenPoint (rect, screenPoint, cam)")]

  public class GlyphRectTransformUtilityRectangleContainsScreenPoint : GlyphOp {

//	METADATA
//		URL:	https://docs.unity3d.com/ScriptReference/RectTransformUtility.RectangleContainsScreenPoint.html
//		CLASS:	RectTransformUtility
//		METHOD:	RectangleContainsScreenPoint
// 
// 

    public UnityEngine.RectTransform local_rect;
    
    [ GlyphDataSocket(typeof(UnityEngine.RectTransform),  true, "rect", null, false, true, false)]
    public GlyphDataSocket rectSocket;
    

    // Screen point in a value-typed field, (0, 0) until a socket supplies one.
    public UnityEngine.Vector2 local_screenPoint;
    
    [ GlyphDataSocket(typeof(UnityEngine.Vector2),  true, "screenPoint", "local_screenPoint", false, true, false)]
    public GlyphDataSocket screenPointSocket;
    

    // Camera used for the test; null until an active camera socket supplies one, and the tooltip
    // marks this parameter as optional.
    public UnityEngine.Camera local_cam;
    
    [ GlyphDataSocket(typeof(UnityEngine.Camera),  true, "cam", null, false, true, false)]
    public GlyphDataSocket camSocket;
    
        
    // False until Execute runs, so a read before any run reports false.
    public bool retValue;
    
    [ GlyphDataPlug(typeof(bool), "ResultGetData", true, "Boolean", false, false)]
    public GlyphDataPlug result;

    
    
    // Operation Execution 
    public override GlyphExecutionPlug[] Execute(object addl=null) { 
       
      // Inactive sockets keep previous values, so the rect, point and camera can each come from an
      // earlier run.
      if(rectSocket.isItemActive) { 
        local_rect= rectSocket.GetData<UnityEngine.RectTransform>();
      }
      if(screenPointSocket.isItemActive) { 
        local_screenPoint= screenPointSocket.GetData<UnityEngine.Vector2>();
      }
      if(camSocket.isItemActive) { 
        local_cam= camSocket.GetData<UnityEngine.Camera>();
      }
      // Stores whether the point lies inside the rectangle as seen from the camera, per the
      // tooltip.
      retValue = UnityEngine.RectTransformUtility.RectangleContainsScreenPoint( local_rect, local_screenPoint, local_cam ); 
      return base.Execute(addl);   // continue
     }
    //Generic access method for retValue
    public object ResultGetData() { 
      // Boxes the bool from the latest Execute.
      return retValue;
     }    
    // Tooltip for this glyph cell 
    public override string GetTooltip (){   
      // The final line describes the return value.
      return 
      "Bool RectTransformUtility.RectangleContainsScreenPoint(RectTransform rect, Vector2 screenPoint, Camera cam)"+
      "\r\n\r\n"+
      "Does the RectTransform contain the screen point as seen from the given camera?"+
      "\r\n\r\n"+
      "rect"+
      "The RectTransform to test with."+        
      "\r\n"+
      "screenPoint"+
      "The screen point to test."+        
      "\r\n"+
      "cam"+
      "The camera from which the test is performed from. (Optional)"+        
      "\r\n"+
      "True if the point is inside the rectangle."+
      "\r\n";
     } 
}; // End Op


#endregion

#region Op Class: GlyphRectTransformUtilityScreenPointToLocalPointInRectangle


  /// <summary>
  /// Two outputs: GlyphSupportsSocket lists the out parameter's Vector2 first, then the bool return
  /// value.
  /// </summary>
  [ 

    // Instance signatures for the op
    GlyphSupportsPlug(new Type[] {typeof(RectTransform), typeof(Vector2), typeof(Camera) }),
    GlyphSupportsSocket(new Type[] {typeof(Vector2), typeof(bool) }),
     
      
   GlyphNodeAttribute( "UI/RectTransformUtility/ScreenPointToLocalPointInRectangle",  100,100,0,8,0,20,0,false,false,false,true,null, functionSignature= @"ScreenPointToLocalPointInRectangle (rect, screenPoint, cam, localPoint)")]

  public class GlyphRectTransformUtilityScreenPointToLocalPointInRectangle : GlyphOp {

//	METADATA
//		URL:	https://docs.unity3d.com/ScriptReference/RectTransformUtility.ScreenPointToLocalPointInRectangle.html
//		CLASS:	RectTransformUtility
//		METHOD:	ScreenPointToLocalPointInRectangle
// 
// 

    public UnityEngine.RectTransform local_rect;
    
    [ GlyphDataSocket(typeof(UnityEngine.RectTransform),  true, "rect", null, false, true, false)]
    public GlyphDataSocket rectSocket;
    

    public UnityEngine.Vector2 local_screenPoint;
    
    [ GlyphDataSocket(typeof(UnityEngine.Vector2),  true, "screenPoint", "local_screenPoint", false, true, false)]
    public GlyphDataSocket screenPointSocket;
    

    public UnityEngine.Camera local_cam;
    
    [ GlyphDataSocket(typeof(UnityEngine.Camera),  true, "cam", null, false, true, false)]
    public GlyphDataSocket camSocket;
    
    
    // Written through the call's out argument. Together with retValue it forms the op's two
    // outputs, each with its own plug and getter.
    public UnityEngine.Vector2 localPointValue;
    // The plug names localPointGetData, which must match the getter method's name.
    [ GlyphDataPlug(typeof(UnityEngine.Vector2), "localPointGetData", true, "localPoint", false, false)]
    public GlyphDataPlug localPointPlug;
            
    // Bool return value of the call, false before any run.
    public bool retValue;
    
    [ GlyphDataPlug(typeof(bool), "ResultGetData", true, "Boolean", false, false)]
    public GlyphDataPlug result;

    
    
    // Operation Execution 
    public override GlyphExecutionPlug[] Execute(object addl=null) { 
       
      // The same optional-input pattern as the other static utility ops.
      if(rectSocket.isItemActive) { 
        local_rect= rectSocket.GetData<UnityEngine.RectTransform>();
      }
      if(screenPointSocket.isItemActive) { 
        local_screenPoint= screenPointSocket.GetData<UnityEngine.Vector2>();
      }
      if(camSocket.isItemActive) { 
        local_cam= camSocket.GetData<UnityEngine.Camera>();
      }
      // One call writes both outputs: retValue from its return and localPointValue through out.
      // Per the tooltip, true means the rectangle's plane was hit even when the point lies outside
      // the rectangle; containment is what RectangleContainsScreenPoint reports.
      retValue = UnityEngine.RectTransformUtility.ScreenPointToLocalPointInRectangle( local_rect, local_screenPoint, local_cam, out localPointValue ); 
      return base.Execute(addl);   // continue
     }
    //Generic access method for localPointValue
    public object localPointGetData() { 
      // Returns the point from the latest Execute, boxed; it is (0, 0) before any run.
      return localPointValue;
     }    
    //Generic access method for retValue
    public object ResultGetData() { 
      // Returns the hit flag from the same Execute that produced the point.
      return retValue;
     }    
    // Tooltip for this glyph cell 
    public override string GetTooltip (){   
      // The tooltip lists cam before screenPoint, although the call takes screenPoint second.
      return 
      "Bool RectTransformUtility.ScreenPointToLocalPointInRectangle(RectTransform rect, Vector2 screenPoint, Camera cam, Vector2& localPoint)"+
      "\r\n\r\n"+
      "Transform a screen space point to a position in the local space of a RectTransform that is on the plane of its rectangle."+
      "\r\n\r\n"+
      "rect"+
      "The RectTransform to find a point inside."+        
      "\r\n"+
      "cam"+
      "The camera associated with the screen space position."+        
      "\r\n"+
      "screenPoint"+
      "Screen space position."+        
      "\r\n"+
      "localPoint"+
      "Point in local space of the rect transform."+        
      "\r\n"+
      "Returns true if the plane of the RectTransform is hit, regardless of whether the point is inside the rectangle."+
      "\r\n";
     } 
}; // End Op


#endregion

#region Op Class: GlyphRectTransformUtilityScreenPointToWorldPointInRectangle


  /// <summary>
  /// Same structure as the local-point variant, but the out value is a world-space Vector3.
  /// </summary>
  [ 

    // Instance signatures for the op
    GlyphSupportsPlug(new Type[] {typeof(RectTransform), typeof(Vector2), typeof(Camera) }),
    GlyphSupportsSocket(new Type[] {typeof(Vector3), typeof(bool) }),
     
      
   GlyphNodeAttribute( "UI/RectTransformUtility/ScreenPointToWorldPointInRectangle",  100,100,0,8,0,20,0,false,false,false,true,null, functionSignature= @"ScreenPointToWorldPointInRectangle (rect, screenPoint, cam, worldPoint)")]

  public class GlyphRectTransformUtilityScreenPointToWorldPointInRectangle : GlyphOp {

//	METADATA
//		URL:	https://docs.unity3d.com/ScriptReference/RectTransformUtility.ScreenPointToWorldPointInRectangle.html
//		CLASS:	RectTransformUtility
//		METHOD:	ScreenPointToWorldPointInRectangle
// 
// 

    public UnityEngine.RectTransform local_rect;
    
    [ GlyphDataSocket(typeof(UnityEngine.RectTransform),  true, "rect", null, false, true, false)]
    public GlyphDataSocket rectSocket;
    

    public UnityEngine.Vector2 local_screenPoint;
    
    [ GlyphDataSocket(typeof(UnityEngine.Vector2),  true, "screenPoint", "local_screenPoint", false, true, false)]
    public GlyphDataSocket screenPointSocket;
    

    public UnityEngine.Camera local_cam;
    
    [ GlyphDataSocket(typeof(UnityEngine.Camera),  true, "cam", null, false, true, false)]
    public GlyphDataSocket camSocket;
    
    
    // Filled through the out argument; (0, 0, 0) before the first run.
    public UnityEngine.Vector3 worldPointValue;
    // The plug names worldPointGetData, which must match the getter below.
    [ GlyphDataPlug(typeof(UnityEngine.Vector3), "worldPointGetData", true, "worldPoint", false, false)]
    public GlyphDataPlug worldPointPlug;
            
    // Plane-hit flag returned by the same call.
    public bool retValue;
    
    [ GlyphDataPlug(typeof(bool), "ResultGetData", true, "Boolean", false, false)]
    public GlyphDataPlug result;

    
    
    // Operation Execution 
    public override GlyphExecutionPlug[] Execute(object addl=null) { 
       
      // Optional inputs, each falling back to its field when its socket is inactive.
      if(rectSocket.isItemActive) { 
        local_rect= rectSocket.GetData<UnityEngine.RectTransform>();
      }
      if(screenPointSocket.isItemActive) { 
        local_screenPoint= screenPointSocket.GetData<UnityEngine.Vector2>();
      }
      if(camSocket.isItemActive) { 
        local_cam= camSocket.GetData<UnityEngine.Camera>();
      }
      // Both outputs are written together here, so the point and the flag read by the two getters
      // always come from the same run.
      retValue = UnityEngine.RectTransformUtility.ScreenPointToWorldPointInRectangle( local_rect, local_screenPoint, local_cam, out worldPointValue ); 
      return base.Execute(addl);   // continue
     }
    //Generic access method for worldPointValue
    public object worldPointGetData() { 
      // Boxes the Vector3 from the latest Execute.
      return worldPointValue;
     }    
    //Generic access method for retValue
    public object ResultGetData() { 
      // Boxes the bool from the latest Execute.
      return retValue;
     }    
    // Tooltip for this glyph cell 
    public override string GetTooltip (){   
      // The final line explains the meaning of the returned bool.
      return 
      "Bool RectTransformUtility.ScreenPointToWorldPointInRectangle(RectTransform rect, Vector2 screenPoint, Camera cam, Vector3& worldPoint)"+
      "\r\n\r\n"+
      "Transform a screen space point to a position in world space that is on the plane of the given RectTransform."+
      "\r\n\r\n"+
      "rect"+
      "The RectTransform to find a point inside."+        
      "\r\n"+
      "cam"+
      "The camera associated with the screen space position."+        
      "\r\n"+
      "screenPoint"+
      "Screen space position."+        
      "\r\n"+
      "worldPoint"+
      "Point in world space."+        
      "\r\n"+
      "Returns true if the plane of the RectTransform is hit, regardless of whether the point is inside the rectangle."+
      "\r\n";
     } 
}; // End Op


#endregion

#region Op Class: GlyphWheelColliderBrakeTorque_Get


  /// <summary>
  /// Getter node. It derives from GlyphNoOp and has no Execute override here, so its value is
  /// produced only when brakeTorque_GetData is called. It shares the menu path with the setter
  /// class below and differs only in functionSignature, BrakeTorque_Get against BrakeTorque_Set.
  /// </summary>
  [ 

    // Instance signatures for the op
    GlyphSupportsPlug(new Type[] {typeof(WheelCollider) }),
    GlyphSupportsSocket(new Type[] {typeof(float) }),    
      
      
   GlyphNodeAttribute( "Physics/WheelCollider/BrakeTorque",  100,100,0,8,0,20,0,false,false,false,true,null, functionSignature= @"BrakeTorque_Get") ]

  public class GlyphWheelColliderBrakeTorque_Get : GlyphNoOp {

//	METADATA
//		URL:	https://docs.unity3d.com/ScriptReference/WheelCollider-brakeTorque.html
//		CLASS:	WheelCollider
//		FIELD/PROPERTY:	brakeTorque
//

    
    public UnityEngine.WheelCollider _refTarget;

    // Mandatory target for the read, with the same priority flag as the setter's target.
    [ GlyphDataSocket(typeof(UnityEngine.WheelCollider),  true,  "WheelCollider",  null, false, true, false, hasPriority=true)]
    public GlyphDataSocket _refTargetSocket;
    
    
    // The plug names brakeTorque_GetData by string; the method below has that exact name.
    [ GlyphDataPlug(typeof(float), "brakeTorque_GetData", true, "brakeTorque", false, false)]
    public GlyphDataPlug brakeTorquePlug;
    
    // Generic access to brakeTorque
    public object brakeTorque_GetData() {
        // Each read needs an active target and throws GlyphInvalidDataException otherwise,
        // matching the setter's check.
        if(!_refTargetSocket.isItemActive) { 
        throw new GlyphInvalidDataException(_refTargetSocket);
        }
      // The target is re-read on every call, so a change to the wheel input is picked up on the
      // next read.
      _refTarget = _refTargetSocket.GetData<UnityEngine.WheelCollider>();
     // Reads the live property at call time rather than a cached value, and boxes the float as an
     // object.
     return  _refTarget.brakeTorque;
    }
    
    // Tooltip for this glyph cell
    public override string GetTooltip(){ 
      // Same description text as the setter's tooltip.
      return 
      "brakeTorque"+
      "\r\n\r\n"+
      "Brake torque expressed in Newton metres."+
      "\r\n\r\n";
    }
}; // End NoOp
#endregion

#region Op Class: GlyphWheelColliderBrakeTorque
  /// <summary>
  /// Setter node for the same property, registered under the same menu path as the getter above.
  /// </summary>
  [ 

    // Instance signatures for the op
    GlyphSupportsPlug(new Type[] {typeof(WheelCollider), typeof(float) }),        
      
    GlyphNodeAttribute( "Physics/WheelCollider/BrakeTorque",  100,100,0,8,0,20,0,false,false,false,true,null, functionSignature= @"BrakeTorque_Set") ]

  public class GlyphWheelColliderBrakeTorque : GlyphOp {

//	METADATA
//		URL:	https://docs.unity3d.com/ScriptReference/WheelCollider-brakeTorque.html
//		CLASS:	WheelCollider
//		FIELD/PROPERTY:	brakeTorque
//

    public UnityEngine.WheelCollider _refTarget;
    
    // Mandatory target, checked before the torque value is read.
    [ GlyphDataSocket(typeof(UnityEngine.WheelCollider),  true,  "WheelCollider",  null, false, true, false, hasPriority=true)]
    public GlyphDataSocket _refTargetSocket;

    
    // Starts at 0. An inactive socket leaves the last torque read, so every successful run assigns
    // brakeTorque. For example, a run with 500 followed by a run with an inactive torque socket
    // writes 500 again.
    public float local_brakeTorque;
    
    [ GlyphDataSocket(typeof(float),  true, "brakeTorque", "local_brakeTorque", false, true, false)]
    public GlyphDataSocket brakeTorqueSocket;
        
    // Operation Execution 
    public override GlyphExecutionPlug[] Execute(object addl=null) { 
       
      // Throws before any assignment when the target input is inactive.
      if(!_refTargetSocket.isItemActive) { 
        throw new GlyphInvalidDataException(_refTargetSocket);
      }
      _refTarget = _refTargetSocket.GetData<UnityEngine.WheelCollider>();
      if(brakeTorqueSocket.isItemActive) { 
        local_brakeTorque= brakeTorqueSocket.GetData<float>();
      }
      
     // A plain property assignment on the freshly read target.
     _refTarget.brakeTorque = local_brakeTorque; 
      
      
      return base.Execute(addl);   // continue
     }
    
    // Tooltip for this glyph cell 
    public override string GetTooltip (){   
      // Tooltip shared word for word with the getter.
      return 
      "brakeTorque"+
      "\r\n\r\n"+
      "Brake torque expressed in Newton metres."+
      "\r\n\r\n";
     } 
}; // End Op


#endregion

#region Op Class: GlyphWheelColliderCenter_Get


  /// <summary>
  /// Getter for the wheel's center; as with brakeTorque, it works on demand through its getter and
  /// not in Execute.
  /// </summary>
  [ 

    // Instance signatures for the op
    GlyphSupportsPlug(new Type[] {typeof(WheelCollider) }),
    GlyphSupportsSocket(new Type[] {typeof(Vector3) }),    
      
      
   GlyphNodeAttribute( "Physics/WheelCollider/Center",  100,100,0,8,0,20,0,false,false,false,true,null, functionSignature= @"Center_Get") ]

  public class GlyphWheelColliderCenter_Get : GlyphNoOp {

//	METADATA
//		URL:	https://docs.unity3d.com/ScriptReference/WheelCollider-center.html
//		CLASS:	WheelCollider
//		FIELD/PROPERTY:	center
//

    
    public UnityEngine.WheelCollider _refTarget;

    // Mandatory target for the read.
    [ GlyphDataSocket(typeof(UnityEngine.WheelCollider),  true,  "WheelCollider",  null, false, true, false, hasPriority=true)]
    public GlyphDataSocket _refTargetSocket;
    
    
    // The plug names center_GetData, matching the method below.
    [ GlyphDataPlug(typeof(UnityEngine.Vector3), "center_GetData", true, "center", false, false)]
    public GlyphDataPlug centerPlug;
    
    // Generic access to center
    public object center_GetData() {
        // Throws GlyphInvalidDataException when no wheel is connected.
        if(!_refTargetSocket.isItemActive) { 
        throw new GlyphInvalidDataException(_refTargetSocket);
        }
      _refTarget = _refTargetSocket.GetData<UnityEngine.WheelCollider>();
     // The Vector3 is a struct, so boxing it yields a copy that later changes to the collider do
     // not affect.
     return  _refTarget.center;
    }
    
    // Tooltip for this glyph cell
    public override string GetTooltip(){ 
      // Describes center as measured in the object's local space.
      return 
      "center"+
      "\r\n\r\n"+
      "The center of the wheel, measured in the object's local space."+
      "\r\n\r\n";
    }
}; // End NoOp
#endregion

#region Op Class: GlyphWheelColliderCenter
  /// <summary>
  /// Setter counterpart of the center getter, sharing its menu path.
  /// </summary>
  [ 

    // Instance signatures for the op
    GlyphSupportsPlug(new Type[] {typeof(WheelCollider), typeof(Vector3) }),        
      
    GlyphNodeAttribute( "Physics/WheelCollider/Center",  100,100,0,8,0,20,0,false,false,false,true,null, functionSignature= @"Center_Set") ]

  public class GlyphWheelColliderCenter : GlyphOp {

//	METADATA
//		URL:	https://docs.unity3d.com/ScriptReference/WheelCollider-center.html
//		CLASS:	WheelCollider
//		FIELD/PROPERTY:	center
//

    public UnityEngine.WheelCollider _refTarget;
    
    // Target socket, checked first in Execute.
    [ GlyphDataSocket(typeof(UnityEngine.WheelCollider),  true,  "WheelCollider",  null, false, true, false, hasPriority=true)]
    public GlyphDataSocket _refTargetSocket;

    
    // Starts at (0, 0, 0); a setter run with no center input ever supplied writes that zero
    // vector.
    public UnityEngine.Vector3 local_center;
    
    [ GlyphDataSocket(typeof(UnityEngine.Vector3),  true, "center", "local_center", false, true, false)]
    public GlyphDataSocket centerSocket;
        
    // Operation Execution 
    public override GlyphExecutionPlug[] Execute(object addl=null) { 
       
      // Without an active target the op throws and center is not written.
      if(!_refTargetSocket.isItemActive) { 
        throw new GlyphInvalidDataException(_refTargetSocket);
      }
      _refTarget = _refTargetSocket.GetData<UnityEngine.WheelCollider>();
      if(centerSocket.isItemActive) { 
        local_center= centerSocket.GetData<UnityEngine.Vector3>();
      }
      
     // Assigns the current field, which is either this run's input or the value carried over from
     // an earlier run.
     _refTarget.center = local_center; 
      
      
      return base.Execute(addl);   // continue
     }
    
    // Tooltip for this glyph cell 
    public override string GetTooltip (){   
      // Same description as the getter.
      return 
      "center"+
      "\r\n\r\n"+
      "The center of the wheel, measured in the object's local space."+
      "\r\n\r\n";
     } 
}; // End Op


#endregion

#region Op Class: GlyphWheelColliderConfigureVehicleSubsteps


  /// <summary>
  /// Instance call with three arguments: a float threshold and two int step counts.
  /// </summary>
  [ 

    // Instance signatures for the op
    GlyphSupportsPlug(new Type[] {typeof(WheelCollider), typeof(float), typeof(int), typeof(int) }),
     
      
   GlyphNodeAttribute( "Physics/WheelCollider/ConfigureVehicleSubsteps",  100,100,0,8,0,20,0,false,false,false,true,null, functionSignature= @"ConfigureVehicleSubsteps (speedThreshold, stepsBelowThreshold, stepsAboveThreshold)")]

  public class GlyphWheelColliderConfigureVehicleSubsteps : GlyphOp {

//	METADATA
//		URL:	https://docs.unity3d.com/ScriptReference/WheelCollider.ConfigureVehicleSubsteps.html
//		CLASS:	WheelCollider
//		METHOD:	ConfigureVehicleSubsteps
// 
// 

    public UnityEngine.WheelCollider _refTarget;
    
    [ GlyphDataSocket(typeof(UnityEngine.WheelCollider),  true,  "WheelCollider",  null, false, true, false, hasPriority=true)]
    public GlyphDataSocket _refTargetSocket;
    

    // Speed threshold, 0 until supplied; it keeps its last value when its socket is inactive.
    public float local_speedThreshold;
    
    [ GlyphDataSocket(typeof(float),  true, "speedThreshold", "local_speedThreshold", false, true, false)]
    public GlyphDataSocket speedThresholdSocket;
    

    // Sub-step count used below the threshold, 0 until supplied.
    public int local_stepsBelowThreshold;
    
    [ GlyphDataSocket(typeof(int),  true, "stepsBelowThreshold", "local_stepsBelowThreshold", false, true, false)]
    public GlyphDataSocket stepsBelowThresholdSocket;
    

    // Sub-step count used above the threshold, 0 until supplied.
    public int local_stepsAboveThreshold;
    
    [ GlyphDataSocket(typeof(int),  true, "stepsAboveThreshold", "local_stepsAboveThreshold", false, true, false)]
    public GlyphDataSocket stepsAboveThresholdSocket;
    
    
    // Operation Execution 
    public override GlyphExecutionPlug[] Execute(object addl=null) { 
       
      // The target is checked before any argument is read, so a missing wheel leaves all three
      // fields unchanged.
      if(!_refTargetSocket.isItemActive) { 
        throw new GlyphInvalidDataException(_refTargetSocket);
      }
      _refTarget = _refTargetSocket.GetData<UnityEngine.WheelCollider>();
      // Each argument is read independently. An inactive socket reuses its earlier value, so
      // different thresholds and counts can mix across runs.
      if(speedThresholdSocket.isItemActive) { 
        local_speedThreshold= speedThresholdSocket.GetData<float>();
      }
      if(stepsBelowThresholdSocket.isItemActive) { 
        local_stepsBelowThreshold= stepsBelowThresholdSocket.GetData<int>();
      }
      if(stepsAboveThresholdSocket.isItemActive) { 
        local_stepsAboveThreshold= stepsAboveThresholdSocket.GetData<int>();
      }
     // The arguments are passed in the tooltip's signature order: threshold, steps below, steps
     // above.
     _refTarget.ConfigureVehicleSubsteps( local_speedThreshold, local_stepsBelowThreshold, local_stepsAboveThreshold ); 
      return base.Execute(addl);   // continue
     }
    // Tooltip for this glyph cell 
    public override string GetTooltip (){   
      // Lists each parameter with its description, CRLF-separated, and has no return line because
      // the call returns nothing.
      return 
      "Void WheelCollider.ConfigureVehicleSubsteps(Float speedThreshold, Int stepsBelowThreshold, Int stepsAboveThreshold)"+
      "\r\n\r\n"+
      "Configure vehicle sub-stepping parameters."+
      "\r\n\r\n"+
      "speedThreshold"+
      "The speed threshold of the sub-stepping algorithm."+        
      "\r\n"+
      "stepsBelowThreshold"+
      "Amount of simulation sub-steps when vehicle's speed is below speedThreshold."+        
      "\r\n"+
      "stepsAboveThreshold"+
      "Amount of simulation sub-steps when vehicle's speed is above speedThreshold."+
      "\r\n";
     } 
}; // End Op


#endregion
}
