/*
 * Wraps ContactFilter2D instance methods as graph nodes. Three nodes switch off one filtering mode
 * on the filter taken from the target socket and pass the altered copy on through a result plug.
 * Four nodes ask whether the filter excludes a GameObject, a normal, an angle or a collider, and
 * keep the answer for a Boolean plug. Each Execute first requires an active target socket, then
 * reads the optional argument socket if there is one, calls the Unity method and returns what the
 * base Execute returns. Results live in fields, so each plug reports what the most recent Execute
 * left behind.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {

/// <summary>
/// The menu path and signature identify the node. The three Clear nodes share one layout and differ
/// only in these and in the method they call.
/// </summary>
[GlyphSupportsPlug(typeof(ContactFilter2D))]
[GlyphNodeAttribute( "Physics/ContactFilter2D/ClearDepth",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature = "ClearDepth ()" )]
public class GlyphContactFilter2DClearDepth : GlyphOp 
{

/// <summary>
/// Holds this node's own copy of the filter. ContactFilter2D is a struct, so clearing it here
/// leaves the upstream value unchanged.
/// </summary>
public ContactFilter2D _refTarget;

/// <summary>
/// Required input: Execute throws when it is inactive.
/// </summary>
[GlyphDataSocket(typeof(ContactFilter2D), true, "ContactFilter2D", null, false, true, false, hasPriority = true)]
public GlyphDataSocket _refTargetSocket;
/// <summary>
/// The plug attribute below names this method by string. It boxes the field, so the plug sees the
/// filter as the last Execute left it.
/// </summary>
public object ResultGetData() { return _refTarget; }
[GlyphDataPlug(typeof(ContactFilter2D), "ResultGetData", true, "ContactFilter2D")]
public GlyphDataPlug result;

public override GlyphExecutionPlug[] Execute( object addl = null)
{
	// Testing before GetData makes a disconnected target fail with an exception that names the
	// socket.
	if( !_refTargetSocket.isItemActive ) throw new GlyphInvalidDataException(_refTargetSocket);
	_refTarget = _refTargetSocket.GetData<ContactFilter2D>();

	// Called on the field itself. Calling it directly on the GetData result would change a
	// temporary copy and lose the effect.
	_refTarget.ClearDepth();

	// Control leaves through whatever execution plugs the base class returns.
	return base.Execute(addl);
}

public override string GetTooltip()
{
	return "Void ContactFilter2D.ClearDepth()\r\n\r\nTurns off depth filtering by setting useDepth to false.  The associated values of minDepth and maxDepth are not changed.\r\n\r\n";
}


}

[GlyphSupportsPlug(typeof(ContactFilter2D))]
[GlyphNodeAttribute( "Physics/ContactFilter2D/ClearLayerMask",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature = "ClearLayerMask ()" )]
public class GlyphContactFilter2DClearLayerMask : GlyphOp 
{

/// <summary>
/// Same pattern as the depth node: the cleared copy stays here for ResultGetData.
/// </summary>
public ContactFilter2D _refTarget;

[GlyphDataSocket(typeof(ContactFilter2D), true, "ContactFilter2D", null, false, true, false, hasPriority = true)]
public GlyphDataSocket _refTargetSocket;
public object ResultGetData() { return _refTarget; }
[GlyphDataPlug(typeof(ContactFilter2D), "ResultGetData", true, "ContactFilter2D")]
public GlyphDataPlug result;

public override GlyphExecutionPlug[] Execute( object addl = null)
{
	if( !_refTargetSocket.isItemActive ) throw new GlyphInvalidDataException(_refTargetSocket);
	_refTarget = _refTargetSocket.GetData<ContactFilter2D>();

	_refTarget.ClearLayerMask();

	return base.Execute(addl);
}

public override string GetTooltip()
{
	return "Void ContactFilter2D.ClearLayerMask()\r\n\r\nTurns off layer mask filtering by setting useLayerMask to false.  The associated value of layerMask is not changed.\r\n\r\n";
}


}

[GlyphSupportsPlug(typeof(ContactFilter2D))]
[GlyphNodeAttribute( "Physics/ContactFilter2D/ClearNormalAngle",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature = "ClearNormalAngle ()" )]
public class GlyphContactFilter2DClearNormalAngle : GlyphOp 
{

/// <summary>
/// Receives the filter on each Execute, and ClearNormalAngle then changes this field in place.
/// </summary>
public ContactFilter2D _refTarget;

[GlyphDataSocket(typeof(ContactFilter2D), true, "ContactFilter2D", null, false, true, false, hasPriority = true)]
public GlyphDataSocket _refTargetSocket;
public object ResultGetData() { return _refTarget; }
[GlyphDataPlug(typeof(ContactFilter2D), "ResultGetData", true, "ContactFilter2D")]
public GlyphDataPlug result;

public override GlyphExecutionPlug[] Execute( object addl = null)
{
	if( !_refTargetSocket.isItemActive ) throw new GlyphInvalidDataException(_refTargetSocket);
	_refTarget = _refTargetSocket.GetData<ContactFilter2D>();

	_refTarget.ClearNormalAngle();

	return base.Execute(addl);
}

public override string GetTooltip()
{
	return "Void ContactFilter2D.ClearNormalAngle()\r\n\r\nTurns off normal angle filtering by setting useNormalAngle to false. The associated values of minNormalAngle and maxNormalAngle are not changed.\r\n\r\n";
}


}

/// <summary>
/// Query node: the filter is only read, and the answer goes to a separate bool field rather than
/// back into the filter.
/// </summary>
[GlyphSupportsPlug(typeof(ContactFilter2D), typeof(GameObject))]
[GlyphSupportsSocket(typeof(bool))]
[GlyphNodeAttribute( "Physics/ContactFilter2D/IsFilteringDepth",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature = "IsFilteringDepth (obj)" )]
public class GlyphContactFilter2DIsFilteringDepth : GlyphOp 
{

public ContactFilter2D _refTarget;



[GlyphDataSocket(typeof(ContactFilter2D), true, "ContactFilter2D", null, false, true, false, hasPriority = true)]
public GlyphDataSocket _refTargetSocket;



/// <summary>
/// Keeps its old value when objSocket is inactive. A later run without a connection reuses the
/// object from an earlier run, or the field's initial value.
/// </summary>
public GameObject local_obj;
[GlyphDataSocket(typeof(GameObject), true, "obj", null, false, true, false)]
public GlyphDataSocket objSocket;


/// <summary>
/// Answer of the most recent Execute. ResultGetData reads it, so the plug does not change until
/// Execute runs again.
/// </summary>
public bool retValue;
/// <summary>
/// This attribute applies to the result field below; the blank lines do not detach it.
/// </summary>
[GlyphDataPlug(typeof(bool), "ResultGetData", true, "Boolean", false, false)]


public GlyphDataPlug result;

public override GlyphExecutionPlug[] Execute( object addl = null)
{
	// The target is checked before the optional argument, so a missing filter throws even when obj
	// is connected.
	if( !_refTargetSocket.isItemActive ) throw new GlyphInvalidDataException(_refTargetSocket);
	_refTarget = _refTargetSocket.GetData<ContactFilter2D>();

	// Optional argument: only an active socket replaces local_obj.
	if( objSocket.isItemActive )
	{
		local_obj = objSocket.GetData<GameObject>();
	}
	
	// Stored rather than returned, so the value outlives Execute and the plug can pull it
	// afterwards.
	retValue = _refTarget.IsFilteringDepth(local_obj);

	return base.Execute(addl);
}
/// <summary>
/// Boxes retValue. Read before any Execute, it gives the field's current value, which is false
/// unless set otherwise.
/// </summary>
public object ResultGetData()
{	
	return retValue;
}


public override string GetTooltip()
{
	return "Bool ContactFilter2D.IsFilteringDepth(GameObject obj)\r\n\r\nChecks if the Transform for obj is within the depth range to be filtered.\r\n\r\nobjThe GameObject used to check the z-position (depth) of Transform.position.\r\nReturns true when obj is excluded by the filter and false if otherwise.\r\n";
}


}

/// <summary>
/// Same query shape as the depth node, but it asks about a GameObject's layer.
/// </summary>
[GlyphSupportsPlug(typeof(ContactFilter2D), typeof(GameObject))]
[GlyphSupportsSocket(typeof(bool))]
[GlyphNodeAttribute( "Physics/ContactFilter2D/IsFilteringLayerMask",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature = "IsFilteringLayerMask (obj)" )]
public class GlyphContactFilter2DIsFilteringLayerMask : GlyphOp 
{

public ContactFilter2D _refTarget;



[GlyphDataSocket(typeof(ContactFilter2D), true, "ContactFilter2D", null, false, true, false, hasPriority = true)]
public GlyphDataSocket _refTargetSocket;



/// <summary>
/// Not cleared between runs, so an inactive objSocket reuses it.
/// </summary>
public GameObject local_obj;
[GlyphDataSocket(typeof(GameObject), true, "obj", null, false, true, false)]
public GlyphDataSocket objSocket;


public bool retValue;
[GlyphDataPlug(typeof(bool), "ResultGetData", true, "Boolean", false, false)]


public GlyphDataPlug result;

public override GlyphExecutionPlug[] Execute( object addl = null)
{
	if( !_refTargetSocket.isItemActive ) throw new GlyphInvalidDataException(_refTargetSocket);
	_refTarget = _refTargetSocket.GetData<ContactFilter2D>();

	if( objSocket.isItemActive )
	{
		local_obj = objSocket.GetData<GameObject>();
	}
	
	retValue = _refTarget.IsFilteringLayerMask(local_obj);

	return base.Execute(addl);
}
public object ResultGetData()
{	
	return retValue;
}


public override string GetTooltip()
{
	return "Bool ContactFilter2D.IsFilteringLayerMask(GameObject obj)\r\n\r\nChecks if the GameObject.layer for obj is included in the layerMask to be filtered.\r\n\r\nobjThe GameObject used to check the GameObject.layer.\r\nReturns true when obj is excluded by the filter and false if otherwise.\r\n";
}


}

/// <summary>
/// Vector2 overload of IsFilteringNormalAngle. The float overload below uses the same menu path and
/// is told apart by functionSignature.
/// </summary>
[GlyphSupportsPlug(typeof(ContactFilter2D), typeof(Vector2))]
[GlyphSupportsSocket(typeof(bool))]
[GlyphNodeAttribute( "Physics/ContactFilter2D/IsFilteringNormalAngle",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature = "IsFilteringNormalAngle (normal)" )]
public class GlyphContactFilter2DIsFilteringNormalAngle : GlyphOp 
{

public ContactFilter2D _refTarget;



[GlyphDataSocket(typeof(ContactFilter2D), true, "ContactFilter2D", null, false, true, false, hasPriority = true)]
public GlyphDataSocket _refTargetSocket;



/// <summary>
/// Stays Vector2.zero, the struct default, until the socket supplies a value, unless assigned
/// elsewhere. Later runs with the socket inactive keep the last normal.
/// </summary>
public Vector2 local_normal;
[GlyphDataSocket(typeof(Vector2), true, "normal", "local_normal", false, true, false)]
public GlyphDataSocket normalSocket;


public bool retValue;
[GlyphDataPlug(typeof(bool), "ResultGetData", true, "Boolean", false, false)]


public GlyphDataPlug result;

public override GlyphExecutionPlug[] Execute( object addl = null)
{
	if( !_refTargetSocket.isItemActive ) throw new GlyphInvalidDataException(_refTargetSocket);
	_refTarget = _refTargetSocket.GetData<ContactFilter2D>();

	if( normalSocket.isItemActive )
	{
		local_normal = normalSocket.GetData<Vector2>();
	}
	
	// The normal goes to Unity as it is; this node does no normalising or angle conversion.
	retValue = _refTarget.IsFilteringNormalAngle(local_normal);

	return base.Execute(addl);
}
public object ResultGetData()
{	
	return retValue;
}


public override string GetTooltip()
{
	return "Bool ContactFilter2D.IsFilteringNormalAngle(Vector2 normal)\r\n\r\nChecks if the angle of normal is within the normal angle range to be filtered.\r\n\r\nnormalThe normal used to calculate an angle.\r\nReturns true when normal is excluded by the filter and false if otherwise.\r\n";
}


}

/// <summary>
/// Float overload: it has the same node path as the Vector2 version, but its own class suffixed _1
/// and a signature naming angle.
/// </summary>
[GlyphSupportsPlug(typeof(ContactFilter2D), typeof(float))]
[GlyphSupportsSocket(typeof(bool))]
[GlyphNodeAttribute( "Physics/ContactFilter2D/IsFilteringNormalAngle",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature = "IsFilteringNormalAngle (angle)" )]
public class GlyphContactFilter2DIsFilteringNormalAngle_1 : GlyphOp 
{

public ContactFilter2D _refTarget;



[GlyphDataSocket(typeof(ContactFilter2D), true, "ContactFilter2D", null, false, true, false, hasPriority = true)]
public GlyphDataSocket _refTargetSocket;



/// <summary>
/// Starts at 0 unless assigned elsewhere, and keeps the last value read while angleSocket is
/// inactive. For example, a run that reads 30 and then a run with the socket off both test 30.
/// </summary>
public float local_angle;
[GlyphDataSocket(typeof(float), true, "angle", "local_angle", false, true, false)]
public GlyphDataSocket angleSocket;


public bool retValue;
[GlyphDataPlug(typeof(bool), "ResultGetData", true, "Boolean", false, false)]


public GlyphDataPlug result;

public override GlyphExecutionPlug[] Execute( object addl = null)
{
	if( !_refTargetSocket.isItemActive ) throw new GlyphInvalidDataException(_refTargetSocket);
	_refTarget = _refTargetSocket.GetData<ContactFilter2D>();

	if( angleSocket.isItemActive )
	{
		local_angle = angleSocket.GetData<float>();
	}
	
	// The angle goes to Unity unchanged; no conversion happens here.
	retValue = _refTarget.IsFilteringNormalAngle(local_angle);

	return base.Execute(addl);
}
public object ResultGetData()
{	
	return retValue;
}


public override string GetTooltip()
{
	return "Bool ContactFilter2D.IsFilteringNormalAngle(Float angle)\r\n\r\nChecks if the angle is within the normal angle range to be filtered.\r\n\r\nangleThe angle used for comparison in the filter.\r\nReturns true when angle is excluded by the filter and false if otherwise.\r\n";
}


}

/// <summary>
/// Trigger query: reports whether the filter would drop the given collider.
/// </summary>
[GlyphSupportsPlug(typeof(ContactFilter2D), typeof(Collider2D))]
[GlyphSupportsSocket(typeof(bool))]
[GlyphNodeAttribute( "Physics/ContactFilter2D/IsFilteringTrigger",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature = "IsFilteringTrigger (collider)" )]
public class GlyphContactFilter2DIsFilteringTrigger : GlyphOp 
{

public ContactFilter2D _refTarget;



[GlyphDataSocket(typeof(ContactFilter2D), true, "ContactFilter2D", null, false, true, false, hasPriority = true)]
public GlyphDataSocket _refTargetSocket;



/// <summary>
/// Reused across runs when colliderSocket is inactive, so an old collider can be tested again.
/// </summary>
public Collider2D local_collider;
[GlyphDataSocket(typeof(Collider2D), true, "collider", null, false, true, false)]
public GlyphDataSocket colliderSocket;


public bool retValue;
[GlyphDataPlug(typeof(bool), "ResultGetData", true, "Boolean", false, false)]


public GlyphDataPlug result;

public override GlyphExecutionPlug[] Execute( object addl = null)
{
	if( !_refTargetSocket.isItemActive ) throw new GlyphInvalidDataException(_refTargetSocket);
	_refTarget = _refTargetSocket.GetData<ContactFilter2D>();

	if( colliderSocket.isItemActive )
	{
		local_collider = colliderSocket.GetData<Collider2D>();
	}
	
	// The result waits in retValue until ResultGetData is called.
	retValue = _refTarget.IsFilteringTrigger(local_collider);

	return base.Execute(addl);
}
public object ResultGetData()
{	
	return retValue;
}


public override string GetTooltip()
{
	return "Bool ContactFilter2D.IsFilteringTrigger(Collider2D collider)\r\n\r\nChecks if the collider is a trigger and should be filtered by the useTriggers to be filtered.\r\n\r\ncolliderThe Collider2D used to check for a trigger.\r\nReturns true when collider is excluded by the filter and false if otherwise.\r\n";
}


}

}
