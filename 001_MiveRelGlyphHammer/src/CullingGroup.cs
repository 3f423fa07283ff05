/*
 * Wraps members of Unity's CullingGroup, plus Cursor.lockState, as graph nodes, with each class
 * covering one method call, property read or property write. Nodes derived from GlyphOp do their
 * work in Execute. Execute throws GlyphInvalidDataException unless the CullingGroup socket is
 * active, then copies each active argument socket into its local_ field, calls the member, stores
 * any return in retValue and hands control to base.Execute. Return values leave through a data
 * plug whose attribute names ResultGetData, which returns retValue, so the plug shows the outcome
 * of the latest Execute. Getter nodes derive from GlyphNoOp, have no Execute, and read the live
 * value each time their plug's data method runs. The CullingGroup socket is the only input whose
 * inactivity is treated as an error.
 */
using UnityEngine;
using System;

namespace MiveRel.GlyphHammer 
{
    /// <summary>
    /// Node for CullingGroup.GetDistance, which reports the distance band a sphere currently falls
    /// in. The bands come from the distances given to SetBoundingDistances.
    /// </summary>
    [GlyphSupportsSocket(new System.Type[] { typeof(int)})]
    [GlyphSupportsPlug(new System.Type[] { typeof(CullingGroup), typeof(int)})]
	[GlyphNodeAttribute("CullingGroup/GetDistance", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, 
		functionSignature="GetDistance (index)")]
	public class GlyphCullingGroupGetDistance : GlyphOp 
	{
        // Self
        [GlyphDataSocketAttribute(typeof(CullingGroup), true, "CullingGroup", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        // Holds the group read from _refTargetSocket. Execute overwrites it on every run, so it
        // never carries a target across runs.
        public CullingGroup _refTarget;

        //Args
        public int local_index;
        // The attribute names local_index as this socket's field. If the socket is inactive,
        // Execute passes whatever local_index already holds, which is 0 unless set earlier.
        [GlyphDataSocketAttribute(typeof(int), true, "index", "local_index", false, true, false)]
        public GlyphDataSocket indexSocket;


        //return value
        public int retValue;

        // The second attribute argument names ResultGetData, the method that supplies this plug's
        // value.
        [GlyphDataPlugAttribute(typeof(int), "ResultGetData", true, "Int32", false, false)]
        public GlyphDataPlug result;

        // The order is fixed: validate the target, gather the arguments, call the member, then
        // continue through base.Execute. Because retValue is assigned before base.Execute runs,
        // nodes reached from there already see the new result.
        public override GlyphExecutionPlug[] Execute( object addl = null )
        {
			// check socket connections where needed
			if( !_refTargetSocket.isItemActive ) 
			{
				// Without a CullingGroup there is no object to call, so the node fails here
				// instead of calling through a null reference.
				throw new GlyphInvalidDataException( _refTargetSocket );
			}

			// extract data from sockets
			_refTarget = _refTargetSocket.GetData<CullingGroup>(); 
			// The argument is optional. When it is absent, the previous local_index stays in use
			// rather than being reset.
			if( indexSocket.isItemActive ) 
			{
				local_index = indexSocket.GetData<int >(); 
			}


			// call instance member function 
			retValue = _refTarget.GetDistance( local_index );


            // The return value comes from the base class, so this node does not choose its own
            // execution outputs.
            return base.Execute( addl );
        }
		
		// Boxes retValue as object for the plug. If this runs before any Execute, it yields 0.
		public object ResultGetData( ) 
		{
            // With distances {10, 50}, a sphere 30 units from the reference point falls in band 1,
            // between the first and second bound, so this returns 1.
            return retValue;	
		}

        // Returns a fixed verbatim string describing the wrapped member. No runtime state goes
        // into it.
        public override string GetTooltip()
        {
            // The verbatim @ string keeps its line breaks exactly as written, so the layout of the
            // text inside the quotes is significant.
            return(
@"Int CullingGroup.GetDistance(Int index)

Get the current distance band index of a given sphere.

indexThe index of the sphere.
The sphere's current distance band index.
"
            );
        }
	}
}

namespace MiveRel.GlyphHammer 
{
    /// <summary>
    /// Node for CullingGroup.IsVisible on one sphere index. It follows the same validate, gather,
    /// call pattern as the GetDistance node, but its result is a bool.
    /// </summary>
    [GlyphSupportsSocket(new System.Type[] { typeof(bool)})]
    [GlyphSupportsPlug(new System.Type[] { typeof(CullingGroup), typeof(int)})]
	[GlyphNodeAttribute("CullingGroup/IsVisible", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, 
		functionSignature="IsVisible (index)")]
	public class GlyphCullingGroupIsVisible : GlyphOp 
	{
        // Self
        [GlyphDataSocketAttribute(typeof(CullingGroup), true, "CullingGroup", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        // This field is refreshed on each Execute from the target socket.
        public CullingGroup _refTarget;

        //Args
        public int local_index;
        // When unconnected, the sphere at local_index is tested, which is index 0 by default.
        [GlyphDataSocketAttribute(typeof(int), true, "index", "local_index", false, true, false)]
        public GlyphDataSocket indexSocket;


        //return value
        public bool retValue;

        // The plug type is bool, matching retValue below.
        [GlyphDataPlugAttribute(typeof(bool), "ResultGetData", true, "Boolean", false, false)]
        public GlyphDataPlug result;

        // Visibility is sampled only at the moment Execute runs. Later reads of the plug return
        // that stored answer even if the sphere's state has since changed.
        public override GlyphExecutionPlug[] Execute( object addl = null )
        {
			// check socket connections where needed
			if( !_refTargetSocket.isItemActive ) 
			{
				// A missing target aborts the node before any argument is read.
				throw new GlyphInvalidDataException( _refTargetSocket );
			}

			// extract data from sockets
			_refTarget = _refTargetSocket.GetData<CullingGroup>(); 
			// Reads the index only from an active socket. Otherwise the earlier value is kept.
			if( indexSocket.isItemActive ) 
			{
				// GetData is asked for int to match the declared socket type.
				local_index = indexSocket.GetData<int >(); 
			}


			// call instance member function 
			retValue = _refTarget.IsVisible( local_index );


            // Continues the execution chain once retValue holds the visibility result.
            return base.Execute( addl );
        }
		
		// Returns false until Execute has run at least once, because that is the bool default.
		public object ResultGetData( ) 
		{
            // Boxes the stored bool. The visibility check is not repeated here.
            return retValue;	
		}

        // Returns fixed descriptive text only.
        public override string GetTooltip()
        {
            // This string is a literal. Nothing in it is evaluated.
            return(
@"Bool CullingGroup.IsVisible(Int index)

Returns true if the bounding sphere at index is currently visible from any of the contributing cameras.

indexThe index of the bounding sphere.
True if the sphere is visible; false if it is invisible.
"
            );
        }
	}
}

namespace MiveRel.GlyphHammer 
{
    /// <summary>
    /// Getter node for CullingGroup.onStateChanged. It has no Execute and does all its work inside
    /// onStateChanged_GetData whenever the plug is read.
    /// </summary>
    [GlyphSupportsSocket(new System.Type[] { typeof(CullingGroup.StateChanged)})]
    [GlyphSupportsPlug(new System.Type[] { typeof(CullingGroup)})]
	[GlyphNodeAttribute("CullingGroup/OnStateChanged", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, 
		functionSignature="OnStateChanged_Get")]
	public class GlyphCullingGroupOnStateChanged_Get : GlyphNoOp 
	{
        // Self
        [GlyphDataSocketAttribute(typeof(CullingGroup), true, "CullingGroup", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        // Written every time the plug is read, not during execution.
        public CullingGroup _refTarget;


        // The plug names onStateChanged_GetData as its data method, so the node's output is
        // computed on demand.
        [GlyphDataPlugAttribute(typeof(CullingGroup.StateChanged), "onStateChanged_GetData", true, "onStateChanged", false, false)]
        public GlyphDataPlug onStateChangedPlug;



        // get value
		public object onStateChanged_GetData( )
        {
			// The same target check used by the Execute nodes, but here it runs at read time. An
			// unconnected target therefore throws from the plug read.
			if( !_refTargetSocket.isItemActive) 
			{
				// The exception carries the offending socket, so the caller can tell which input
				// was missing.
				throw new GlyphInvalidDataException( _refTargetSocket );
			}

			// Fetches the group again on each read, so a reconnected socket takes effect without
			// re-executing anything.
			_refTarget = _refTargetSocket.GetData<CullingGroup>(); 
			// Returns the delegate currently assigned, which may be null if no callback has been
			// set.
			return _refTarget.onStateChanged; 
        }


        // Shares its tooltip text with the setter node below.
        public override string GetTooltip()
        {
            // Fixed descriptive text. The wording speaks of setting, although this node only
            // reads.
            return(
@"onStateChanged

Sets the callback that will be called when a sphere's visibility and/or distance state has changed.

"
            );
        }
	}
}

namespace MiveRel.GlyphHammer 
{
    /// <summary>
    /// Setter node for CullingGroup.onStateChanged. Its node path matches the getter's, and the two
    /// are told apart by functionSignature.
    /// </summary>
    [GlyphSupportsPlug(new System.Type[] { typeof(CullingGroup), typeof(CullingGroup.StateChanged)})]
	[GlyphNodeAttribute("CullingGroup/OnStateChanged", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, 
		functionSignature="OnStateChanged_Set")]
	public class GlyphCullingGroupOnStateChanged : GlyphOp 
	{
        // Self
        [GlyphDataSocketAttribute(typeof(CullingGroup), true, "CullingGroup", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        // Reloaded from the socket on each Execute.
        public CullingGroup _refTarget;

        //Args
        public CullingGroup.StateChanged local_onStateChanged;
        // Unlike the value-type sockets, this attribute passes null instead of a local_ field
        // name.
        [GlyphDataSocketAttribute(typeof(CullingGroup.StateChanged), true, "onStateChanged", null, false, true, false)]
        public GlyphDataSocket onStateChangedSocket;


        // Assigns the delegate to the group, replacing any existing callback instead of adding to
        // it, because this is plain property assignment and not +=.
        public override GlyphExecutionPlug[] Execute( object addl = null )
        {
			// check socket connections where needed
			if( !_refTargetSocket.isItemActive ) 
			{
				// No assignment happens when the target is missing.
				throw new GlyphInvalidDataException( _refTargetSocket );
			}

			// extract data from sockets
			_refTarget = _refTargetSocket.GetData<CullingGroup>(); 
			// If the callback socket is inactive, the previous delegate in local_onStateChanged is
			// reassigned. On a first run that is null, which clears the group's callback.
			if( onStateChangedSocket.isItemActive ) 
			{
				// The delegate type must match CullingGroup.StateChanged exactly.
				local_onStateChanged = onStateChangedSocket.GetData<CullingGroup.StateChanged >(); 
			}

			// set value 
			_refTarget.onStateChanged = local_onStateChanged;



            // Execution continues after the callback has been set.
            return base.Execute( addl );
        }


        // Same tooltip text as the getter node.
        public override string GetTooltip()
        {
            // A literal string returned unchanged.
            return(
@"onStateChanged

Sets the callback that will be called when a sphere's visibility and/or distance state has changed.

"
            );
        }
	}
}

namespace MiveRel.GlyphHammer 
{
    /// <summary>
    /// Node for the QueryIndices overload that filters by visibility. It passes (bool, int[], int),
    /// so C# overload resolution selects the visibility form and not the distance-band form.
    /// </summary>
    [GlyphSupportsSocket(new System.Type[] { typeof(int)})]
    [GlyphSupportsPlug(new System.Type[] { typeof(CullingGroup), typeof(bool), typeof(int), typeof(int)})]
	[GlyphNodeAttribute("CullingGroup/QueryIndices", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, 
		functionSignature="QueryIndices (visible, result, firstIndex)")]
	public class GlyphCullingGroupQueryIndices : GlyphOp 
	{
        // Self
        [GlyphDataSocketAttribute(typeof(CullingGroup), true, "CullingGroup", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        // Refreshed at the start of each Execute.
        public CullingGroup _refTarget;

        //Args
        public bool local_visible;
        // Defaults to false, which selects invisible spheres, when the socket has never supplied a
        // value.
        [GlyphDataSocketAttribute(typeof(bool), true, "visible", "local_visible", false, true, false)]
        public GlyphDataSocket visibleSocket;
        // The array that QueryIndices writes matching sphere indices into. It stays null until an
        // active result socket provides one.
        public int[] local_result;
        // Marked as an array connector. Like the other reference-typed sockets, it gives no local_
        // field name.
        [GlyphDataSocketAttribute(typeof(int[]), true, "result", null, false, true, false, isArrayConnector=true)]
        public GlyphDataSocket resultSocket;
        // The sphere index where searching starts, 0 by default, which scans from the beginning.
        public int local_firstIndex;
        // Linked by name to local_firstIndex.
        [GlyphDataSocketAttribute(typeof(int), true, "firstIndex", "local_firstIndex", false, true, false)]
        public GlyphDataSocket firstIndexSocket;


        //return value
        public int retValue;

        // Carries the count of indices written, not the indices themselves.
        [GlyphDataPlugAttribute(typeof(int), "ResultGetData", true, "Int32", false, false)]
        public GlyphDataPlug result;

        // To page through many matches, run the node again with firstIndex moved past the last
        // index returned.
        public override GlyphExecutionPlug[] Execute( object addl = null )
        {
			// check socket connections where needed
			if( !_refTargetSocket.isItemActive ) 
			{
				// The query is skipped entirely without a target group.
				throw new GlyphInvalidDataException( _refTargetSocket );
			}

			// extract data from sockets
			_refTarget = _refTargetSocket.GetData<CullingGroup>(); 
			// Each argument is read independently, so any subset of sockets may be connected.
			if( visibleSocket.isItemActive ) 
			{
				// Sets which visibility state the query keeps.
				local_visible = visibleSocket.GetData<bool >(); 
			}

			// Only replaces the output buffer when the socket is active. Otherwise the previously
			// stored array is reused.
			if( resultSocket.isItemActive ) 
			{
				// CullingGroup writes into this array, so after the call its contents, and not a
				// separate output, hold the sphere indices.
				local_result = resultSocket.GetData<int[] >(); 
			}

			// Optional starting position for the search.
			if( firstIndexSocket.isItemActive ) 
			{
				// Read as int to match the socket type.
				local_firstIndex = firstIndexSocket.GetData<int >(); 
			}


			// call instance member function 
			retValue = _refTarget.QueryIndices( local_visible,local_result,local_firstIndex );


            // retValue is already set here. With a 10-slot array and 3 matching spheres it is 3,
            // and only slots 0 to 2 hold meaningful indices.
            return base.Execute( addl );
        }
		
		// Returns the number of indices written by the latest Execute.
		public object ResultGetData( ) 
		{
            // Boxes the stored count. The query is not run again.
            return retValue;	
		}

        // Returns the shared QueryIndices description, which covers all three overloads.
        public override string GetTooltip()
        {
            // Literal text, shared in substance by the three QueryIndices nodes.
            return(
@"Int CullingGroup.QueryIndices(Bool visible, Int32[] result, Int firstIndex)

Retrieve the indices of spheres that have particular visibility and/or distance states.

visibleTrue if only visible spheres should be retrieved; false if only invisible spheres should be retrieved.
distanceIndexThe distance band that retrieved spheres must be in.
resultAn array that will be filled with the retrieved sphere indices.
firstIndexThe index of the sphere to begin searching at.
The number of sphere indices found and written into the result array.
"
            );
        }
	}
}

namespace MiveRel.GlyphHammer 
{
    /// <summary>
    /// Node for the QueryIndices overload that filters by distance band. The (int, int[], int)
    /// argument list resolves to the distance-band form.
    /// </summary>
    [GlyphSupportsSocket(new System.Type[] { typeof(int)})]
    [GlyphSupportsPlug(new System.Type[] { typeof(CullingGroup), typeof(int), typeof(int), typeof(int)})]
	[GlyphNodeAttribute("CullingGroup/QueryIndices", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, 
		functionSignature="QueryIndices (distanceIndex, result, firstIndex)")]
	public class GlyphCullingGroupQueryIndices_1 : GlyphOp 
	{
        // Self
        [GlyphDataSocketAttribute(typeof(CullingGroup), true, "CullingGroup", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        // Set from the target socket on each Execute.
        public CullingGroup _refTarget;

        //Args
        public int local_distanceIndex;
        // When unconnected, local_distanceIndex stays 0, the closest band.
        [GlyphDataSocketAttribute(typeof(int), true, "distanceIndex", "local_distanceIndex", false, true, false)]
        public GlyphDataSocket distanceIndexSocket;
        // Receives the indices of spheres in the chosen band. It must be supplied through
        // resultSocket before the query can write anywhere.
        public int[] local_result;
        // Array socket with no associated local_ field name.
        [GlyphDataSocketAttribute(typeof(int[]), true, "result", null, false, true, false, isArrayConnector=true)]
        public GlyphDataSocket resultSocket;
        // The search start offset, kept between runs like the other argument fields.
        public int local_firstIndex;
        // Names local_firstIndex as its field.
        [GlyphDataSocketAttribute(typeof(int), true, "firstIndex", "local_firstIndex", false, true, false)]
        public GlyphDataSocket firstIndexSocket;


        //return value
        public int retValue;

        // The plug exposes the count stored in retValue.
        [GlyphDataPlugAttribute(typeof(int), "ResultGetData", true, "Int32", false, false)]
        public GlyphDataPlug result;

        // Mirrors the visibility overload's flow, but passes a band index where that one passes a
        // bool.
        public override GlyphExecutionPlug[] Execute( object addl = null )
        {
			// check socket connections where needed
			if( !_refTargetSocket.isItemActive ) 
			{
				// An inactive target socket stops the node before the query.
				throw new GlyphInvalidDataException( _refTargetSocket );
			}

			// extract data from sockets
			_refTarget = _refTargetSocket.GetData<CullingGroup>(); 
			// Reads the band number only when that socket is active.
			if( distanceIndexSocket.isItemActive ) 
			{
				// An int is requested to match the int overload chosen below.
				local_distanceIndex = distanceIndexSocket.GetData<int >(); 
			}

			// An inactive result socket keeps the previously fetched array.
			if( resultSocket.isItemActive ) 
			{
				// The array becomes the buffer the group fills.
				local_result = resultSocket.GetData<int[] >(); 
			}

			// Optional start index for the scan.
			if( firstIndexSocket.isItemActive ) 
			{
				// Stored so a later run without this socket repeats the same offset.
				local_firstIndex = firstIndexSocket.GetData<int >(); 
			}


			// call instance member function 
			retValue = _refTarget.QueryIndices( local_distanceIndex,local_result,local_firstIndex );


            // Continues once the count is stored in retValue.
            return base.Execute( addl );
        }
		
		// Returns the latest count, or 0 before any run.
		public object ResultGetData( ) 
		{
            // Boxes the int for the plug.
            return retValue;	
		}

        // Fixed text shared with the other QueryIndices nodes.
        public override string GetTooltip()
        {
            // Literal tooltip, not evaluated.
            return(
@"Int CullingGroup.QueryIndices(Int distanceIndex, Int32[] result, Int firstIndex)

Retrieve the indices of spheres that have particular visibility and/or distance states.

visibleTrue if only visible spheres should be retrieved; false if only invisible spheres should be retrieved.
distanceIndexThe distance band that retrieved spheres must be in.
resultAn array that will be filled with the retrieved sphere indices.
firstIndexThe index of the sphere to begin searching at.
The number of sphere indices found and written into the result array.
"
            );
        }
	}
}

namespace MiveRel.GlyphHammer 
{
    /// <summary>
    /// Node for the QueryIndices overload that filters by both conditions. Spheres must match the
    /// visibility flag and lie in the given distance band.
    /// </summary>
    [GlyphSupportsSocket(new System.Type[] { typeof(int)})]
    [GlyphSupportsPlug(new System.Type[] { typeof(CullingGroup), typeof(bool), typeof(int), typeof(int), typeof(int)})]
	[GlyphNodeAttribute("CullingGroup/QueryIndices", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, 
		functionSignature="QueryIndices (visible, distanceIndex, result, firstIndex)")]
	public class GlyphCullingGroupQueryIndices_2 : GlyphOp 
	{
        // Self
        [GlyphDataSocketAttribute(typeof(CullingGroup), true, "CullingGroup", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        // Replaced on every Execute.
        public CullingGroup _refTarget;

        //Args
        public bool local_visible;
        // Selects visible (true) or invisible (false) spheres, defaulting to false.
        [GlyphDataSocketAttribute(typeof(bool), true, "visible", "local_visible", false, true, false)]
        public GlyphDataSocket visibleSocket;
        // Distance band to match, defaulting to band 0.
        public int local_distanceIndex;
        // Linked to local_distanceIndex.
        [GlyphDataSocketAttribute(typeof(int), true, "distanceIndex", "local_distanceIndex", false, true, false)]
        public GlyphDataSocket distanceIndexSocket;
        // The output buffer shared with the group during the call.
        public int[] local_result;
        // Array connector socket, with no field name given.
        [GlyphDataSocketAttribute(typeof(int[]), true, "result", null, false, true, false, isArrayConnector=true)]
        public GlyphDataSocket resultSocket;
        // The first sphere index to consider.
        public int local_firstIndex;
        // Linked to local_firstIndex.
        [GlyphDataSocketAttribute(typeof(int), true, "firstIndex", "local_firstIndex", false, true, false)]
        public GlyphDataSocket firstIndexSocket;


        //return value
        public int retValue;

        // Outputs the number of matches written.
        [GlyphDataPlugAttribute(typeof(int), "ResultGetData", true, "Int32", false, false)]
        public GlyphDataPlug result;

        // Four optional arguments are read in parameter order, and any inactive one falls back to
        // its stored field.
        public override GlyphExecutionPlug[] Execute( object addl = null )
        {
			// check socket connections where needed
			if( !_refTargetSocket.isItemActive ) 
			{
				// Aborts before reading arguments when there is no target.
				throw new GlyphInvalidDataException( _refTargetSocket );
			}

			// extract data from sockets
			_refTarget = _refTargetSocket.GetData<CullingGroup>(); 
			// Visibility filter input.
			if( visibleSocket.isItemActive ) 
			{
				// Read as bool.
				local_visible = visibleSocket.GetData<bool >(); 
			}

			// Distance band input.
			if( distanceIndexSocket.isItemActive ) 
			{
				// Read as int. Together with the bool above, this selects the four-argument
				// overload.
				local_distanceIndex = distanceIndexSocket.GetData<int >(); 
			}

			// Output array input.
			if( resultSocket.isItemActive ) 
			{
				// The group writes the matching indices into this array.
				local_result = resultSocket.GetData<int[] >(); 
			}

			// Search start input.
			if( firstIndexSocket.isItemActive ) 
			{
				// Kept for reuse on later runs.
				local_firstIndex = firstIndexSocket.GetData<int >(); 
			}


			// call instance member function 
			retValue = _refTarget.QueryIndices( local_visible,local_distanceIndex,local_result,local_firstIndex );


            // Continues after the combined query has stored its count.
            return base.Execute( addl );
        }
		
		// Returns the stored count, with no re-query.
		public object ResultGetData( ) 
		{
            // Boxes retValue.
            return retValue;	
		}

        // Returns the shared QueryIndices description.
        public override string GetTooltip()
        {
            // Literal string returned as written.
            return(
@"Int CullingGroup.QueryIndices(Bool visible, Int distanceIndex, Int32[] result, Int firstIndex)

Retrieve the indices of spheres that have particular visibility and/or distance states.

visibleTrue if only visible spheres should be retrieved; false if only invisible spheres should be retrieved.
distanceIndexThe distance band that retrieved spheres must be in.
resultAn array that will be filled with the retrieved sphere indices.
firstIndexThe index of the sphere to begin searching at.
The number of sphere indices found and written into the result array.
"
            );
        }
	}
}

namespace MiveRel.GlyphHammer 
{
    /// <summary>
    /// Node for CullingGroup.SetBoundingDistances, which defines the band limits that GetDistance
    /// and the distance-filtered QueryIndices rely on. It has no output plug.
    /// </summary>
    [GlyphSupportsPlug(new System.Type[] { typeof(CullingGroup), typeof(float)})]
	[GlyphNodeAttribute("CullingGroup/SetBoundingDistances", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, 
		functionSignature="SetBoundingDistances (distances)")]
	public class GlyphCullingGroupSetBoundingDistances : GlyphOp 
	{
        // Self
        [GlyphDataSocketAttribute(typeof(CullingGroup), true, "CullingGroup", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        // Loaded from the socket on each Execute.
        public CullingGroup _refTarget;

        //Args
        public float[] local_distances;
        // An array socket. The distances are expected in increasing order, such as {10, 50, 100}.
        [GlyphDataSocketAttribute(typeof(float[]), true, "distances", null, false, true, false, isArrayConnector=true)]
        public GlyphDataSocket distancesSocket;


        // Only the one-array form is called, so behaviour settings for each band are never passed
        // from this node.
        public override GlyphExecutionPlug[] Execute( object addl = null )
        {
			// check socket connections where needed
			if( !_refTargetSocket.isItemActive ) 
			{
				// Without a group, no distances are applied.
				throw new GlyphInvalidDataException( _refTargetSocket );
			}

			// extract data from sockets
			_refTarget = _refTargetSocket.GetData<CullingGroup>(); 
			// Inactive means the previously stored array is passed again, or null if none was ever
			// supplied.
			if( distancesSocket.isItemActive ) 
			{
				// Fetched as float[] to match the socket type.
				local_distances = distancesSocket.GetData<float[] >(); 
			}


			// call instance member function 
			_refTarget.SetBoundingDistances( local_distances );



            // Execution proceeds after the bands are set.
            return base.Execute( addl );
        }


        // Returns fixed text about distance bands.
        public override string GetTooltip()
        {
            // Literal text. Its second parameter line describes an argument this node does not
            // pass.
            return(
@"Void CullingGroup.SetBoundingDistances(Single[] distances)

Set bounding distances for 'distance bands' the group should compute, as well as options for how spheres falling into each distance band should be treated.

distancesAn array of bounding distances. The distances should be sorted in increasing order.
distanceBehavioursAn array of CullingDistanceBehaviour settings. The array should be the same length as the array provided to the distances parameter. It can also be omitted or passed as null, in which case all distances will be given CullingDistanceBehaviour.Normal behaviour.
"
            );
        }
	}
}

namespace MiveRel.GlyphHammer 
{
    /// <summary>
    /// Node for CullingGroup.SetBoundingSphereCount. It tells the group how many leading entries of
    /// the array from SetBoundingSpheres to process.
    /// </summary>
    [GlyphSupportsPlug(new System.Type[] { typeof(CullingGroup), typeof(int)})]
	[GlyphNodeAttribute("CullingGroup/SetBoundingSphereCount", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, 
		functionSignature="SetBoundingSphereCount (count)")]
	public class GlyphCullingGroupSetBoundingSphereCount : GlyphOp 
	{
        // Self
        [GlyphDataSocketAttribute(typeof(CullingGroup), true, "CullingGroup", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        // Set from the target socket each run.
        public CullingGroup _refTarget;

        //Args
        public int local_count;
        // Linked to local_count, which stays 0 if never supplied. A count of 0 means no spheres
        // are processed.
        [GlyphDataSocketAttribute(typeof(int), true, "count", "local_count", false, true, false)]
        public GlyphDataSocket countSocket;


        // The count should be set after, or along with, the sphere array it applies to.
        public override GlyphExecutionPlug[] Execute( object addl = null )
        {
			// check socket connections where needed
			if( !_refTargetSocket.isItemActive ) 
			{
				// Stops before changing the count if there is no target.
				throw new GlyphInvalidDataException( _refTargetSocket );
			}

			// extract data from sockets
			_refTarget = _refTargetSocket.GetData<CullingGroup>(); 
			// An inactive socket keeps the previous count.
			if( countSocket.isItemActive ) 
			{
				// Read as int.
				local_count = countSocket.GetData<int >(); 
			}


			// call instance member function 
			_refTarget.SetBoundingSphereCount( local_count );



            // Continues after the count is applied.
            return base.Execute( addl );
        }


        // Fixed description text.
        public override string GetTooltip()
        {
            // Literal returned unchanged.
            return(
@"Void CullingGroup.SetBoundingSphereCount(Int count)

Sets the number of bounding spheres in the bounding spheres array that are actually being used.

countThe number of bounding spheres being used.
"
            );
        }
	}
}

namespace MiveRel.GlyphHammer 
{
    /// <summary>
    /// Node for CullingGroup.SetBoundingSpheres, which hands the group the array of spheres to
    /// cull. Pair it with SetBoundingSphereCount to say how many entries are in use.
    /// </summary>
    [GlyphSupportsPlug(new System.Type[] { typeof(CullingGroup), typeof(BoundingSphere)})]
	[GlyphNodeAttribute("CullingGroup/SetBoundingSpheres", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, 
		functionSignature="SetBoundingSpheres (array)")]
	public class GlyphCullingGroupSetBoundingSpheres : GlyphOp 
	{
        // Self
        [GlyphDataSocketAttribute(typeof(CullingGroup), true, "CullingGroup", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        // Refreshed every Execute.
        public CullingGroup _refTarget;

        //Args
        public BoundingSphere[] local_array;
        // An array connector with no field name. Its element type is BoundingSphere.
        [GlyphDataSocketAttribute(typeof(BoundingSphere[]), true, "array", null, false, true, false, isArrayConnector=true)]
        public GlyphDataSocket arraySocket;


        // Passes the stored array straight to the group.
        public override GlyphExecutionPlug[] Execute( object addl = null )
        {
			// check socket connections where needed
			if( !_refTargetSocket.isItemActive ) 
			{
				// Nothing is registered without a target.
				throw new GlyphInvalidDataException( _refTargetSocket );
			}

			// extract data from sockets
			_refTarget = _refTargetSocket.GetData<CullingGroup>(); 
			// Reuses the prior array when the socket is inactive.
			if( arraySocket.isItemActive ) 
			{
				// Fetched as BoundingSphere[] to match the method parameter.
				local_array = arraySocket.GetData<BoundingSphere[] >(); 
			}


			// call instance member function 
			_refTarget.SetBoundingSpheres( local_array );



            // Continues after the array is registered.
            return base.Execute( addl );
        }


        // Fixed description text.
        public override string GetTooltip()
        {
            // Literal tooltip.
            return(
@"Void CullingGroup.SetBoundingSpheres(BoundingSphere[] array)

Sets the array of bounding sphere definitions that the CullingGroup should compute culling for.

arrayThe BoundingSpheres to cull.
"
            );
        }
	}
}

namespace MiveRel.GlyphHammer 
{
    /// <summary>
    /// Node for the Vector3 overload of SetDistanceReferencePoint, which fixes the point distance
    /// bands are measured from.
    /// </summary>
    [GlyphSupportsPlug(new System.Type[] { typeof(CullingGroup), typeof(Vector3)})]
	[GlyphNodeAttribute("CullingGroup/SetDistanceReferencePoint", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, 
		functionSignature="SetDistanceReferencePoint (point)")]
	public class GlyphCullingGroupSetDistanceReferencePoint : GlyphOp 
	{
        // Self
        [GlyphDataSocketAttribute(typeof(CullingGroup), true, "CullingGroup", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        // Loaded from the socket on each Execute.
        public CullingGroup _refTarget;

        //Args
        public Vector3 local_point;
        // Linked to local_point. Vector3 is a struct, so an unconnected socket leaves (0,0,0) on a
        // first run.
        [GlyphDataSocketAttribute(typeof(Vector3), true, "point", "local_point", false, true, false)]
        public GlyphDataSocket pointSocket;


        // The point is fixed at the value passed. Moving objects are not followed, unlike the
        // Transform overload in the next node.
        public override GlyphExecutionPlug[] Execute( object addl = null )
        {
			// check socket connections where needed
			if( !_refTargetSocket.isItemActive ) 
			{
				// No reference point is set without a target.
				throw new GlyphInvalidDataException( _refTargetSocket );
			}

			// extract data from sockets
			_refTarget = _refTargetSocket.GetData<CullingGroup>(); 
			// An inactive socket keeps the earlier point.
			if( pointSocket.isItemActive ) 
			{
				// Read as Vector3, which makes overload resolution pick the fixed-point form.
				local_point = pointSocket.GetData<Vector3 >(); 
			}


			// call instance member function 
			_refTarget.SetDistanceReferencePoint( local_point );



            // Continues after the reference point is set.
            return base.Execute( addl );
        }


        // Returns text covering both overloads.
        public override string GetTooltip()
        {
            // Literal string listing both the point and transform forms.
            return(
@"Void CullingGroup.SetDistanceReferencePoint(Vector3 point)

Set the reference point from which distance bands are measured.

pointA fixed point to measure the distance from.
transformA transform to measure the distance from. The transform's position will be automatically tracked.
"
            );
        }
	}
}

namespace MiveRel.GlyphHammer 
{
    /// <summary>
    /// Node for the Transform overload of SetDistanceReferencePoint. The group follows the
    /// transform's position instead of a fixed point.
    /// </summary>
    [GlyphSupportsPlug(new System.Type[] { typeof(CullingGroup), typeof(Transform)})]
	[GlyphNodeAttribute("CullingGroup/SetDistanceReferencePoint", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, 
		functionSignature="SetDistanceReferencePoint (transform)")]
	public class GlyphCullingGroupSetDistanceReferencePoint_1 : GlyphOp 
	{
        // Self
        [GlyphDataSocketAttribute(typeof(CullingGroup), true, "CullingGroup", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        // Refreshed per Execute.
        public CullingGroup _refTarget;

        //Args
        public Transform local_transform;
        // A reference-typed socket with no local_ field name.
        [GlyphDataSocketAttribute(typeof(Transform), true, "transform", null, false, true, false)]
        public GlyphDataSocket transformSocket;


        // Declaring local_transform as Transform is what steers the call to the tracking overload.
        public override GlyphExecutionPlug[] Execute( object addl = null )
        {
			// check socket connections where needed
			if( !_refTargetSocket.isItemActive ) 
			{
				// No reference is set without a target.
				throw new GlyphInvalidDataException( _refTargetSocket );
			}

			// extract data from sockets
			_refTarget = _refTargetSocket.GetData<CullingGroup>(); 
			// Otherwise the prior transform, or null on a first run, is passed.
			if( transformSocket.isItemActive ) 
			{
				// Fetched as Transform.
				local_transform = transformSocket.GetData<Transform >(); 
			}


			// call instance member function 
			_refTarget.SetDistanceReferencePoint( local_transform );



            // Continues after the reference transform is set.
            return base.Execute( addl );
        }


        // Same two-overload description as the Vector3 node.
        public override string GetTooltip()
        {
            // Literal text.
            return(
@"Void CullingGroup.SetDistanceReferencePoint(Transform transform)

Set the reference point from which distance bands are measured.

pointA fixed point to measure the distance from.
transformA transform to measure the distance from. The transform's position will be automatically tracked.
"
            );
        }
	}
}

namespace MiveRel.GlyphHammer 
{
    /// <summary>
    /// Getter node for CullingGroup.targetCamera. Like the onStateChanged getter, it reads the
    /// value on demand when its plug is queried.
    /// </summary>
    [GlyphSupportsSocket(new System.Type[] { typeof(Camera)})]
    [GlyphSupportsPlug(new System.Type[] { typeof(CullingGroup)})]
	[GlyphNodeAttribute("CullingGroup/TargetCamera", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, 
		functionSignature="TargetCamera_Get")]
	public class GlyphCullingGroupTargetCamera_Get : GlyphNoOp 
	{
        // Self
        [GlyphDataSocketAttribute(typeof(CullingGroup), true, "CullingGroup", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        // Overwritten at each plug read.
        public CullingGroup _refTarget;


        // Names targetCamera_GetData as the plug's data method.
        [GlyphDataPlugAttribute(typeof(Camera), "targetCamera_GetData", true, "targetCamera", false, false)]
        public GlyphDataPlug targetCameraPlug;



        // get value
		public object targetCamera_GetData( )
        {
			// The validation runs inside the read, so an unconnected target throws to whoever
			// requested the value.
			if( !_refTargetSocket.isItemActive) 
			{
				// Identifies the missing socket in the exception.
				throw new GlyphInvalidDataException( _refTargetSocket );
			}

			// Re-fetched on each read to reflect the current connection.
			_refTarget = _refTargetSocket.GetData<CullingGroup>(); 
			// Returns the camera currently locked to the group, which can be null.
			return _refTarget.targetCamera; 
        }


        // Shares its text with the setter node.
        public override string GetTooltip()
        {
            // Literal text.
            return(
@"targetCamera

Locks the CullingGroup to a specific camera.

"
            );
        }
	}
}

namespace MiveRel.GlyphHammer 
{
    /// <summary>
    /// Setter node for CullingGroup.targetCamera. It shares its node path with the getter and is
    /// distinguished by functionSignature.
    /// </summary>
    [GlyphSupportsPlug(new System.Type[] { typeof(CullingGroup), typeof(Camera)})]
	[GlyphNodeAttribute("CullingGroup/TargetCamera", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, 
		functionSignature="TargetCamera_Set")]
	public class GlyphCullingGroupTargetCamera : GlyphOp 
	{
        // Self
        [GlyphDataSocketAttribute(typeof(CullingGroup), true, "CullingGroup", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        // Reloaded each Execute.
        public CullingGroup _refTarget;

        //Args
        public Camera local_targetCamera;
        // A reference-typed socket with no local_ field name.
        [GlyphDataSocketAttribute(typeof(Camera), true, "targetCamera", null, false, true, false)]
        public GlyphDataSocket targetCameraSocket;


        // Assigns the camera through the property. Passing null removes an existing lock.
        public override GlyphExecutionPlug[] Execute( object addl = null )
        {
			// check socket connections where needed
			if( !_refTargetSocket.isItemActive ) 
			{
				// The assignment is skipped without a target.
				throw new GlyphInvalidDataException( _refTargetSocket );
			}

			// extract data from sockets
			_refTarget = _refTargetSocket.GetData<CullingGroup>(); 
			// An inactive socket reassigns the previous camera, which is null on a first run.
			if( targetCameraSocket.isItemActive ) 
			{
				// Fetched as Camera.
				local_targetCamera = targetCameraSocket.GetData<Camera >(); 
			}

			// set value 
			_refTarget.targetCamera = local_targetCamera;



            // Continues after the camera is assigned.
            return base.Execute( addl );
        }


        // Same tooltip as the getter.
        public override string GetTooltip()
        {
            // Literal text.
            return(
@"targetCamera

Locks the CullingGroup to a specific camera.

"
            );
        }
	}
}

namespace MiveRel.GlyphHammer 
{
    /// <summary>
    /// Getter for the static Cursor.lockState. It has no CullingGroup socket, so reading it cannot
    /// fail on a missing target.
    /// </summary>
    [GlyphSupportsSocket(new System.Type[] { typeof(CursorLockMode)})]
	[GlyphNodeAttribute("Cursor/LockState", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, 
		functionSignature="LockState_Get")]
	public class GlyphCursorLockState_Get : GlyphNoOp 
	{

        // The plug reads through lockState_GetData.
        [GlyphDataPlugAttribute(typeof(CursorLockMode), "lockState_GetData", true, "lockState", false, false)]
        public GlyphDataPlug lockStatePlug;



        // get value
		public object lockState_GetData( )
        {
			// Reads the global cursor state each time the plug is queried, boxing the enum as
			// object.
			return Cursor.lockState; 
        }


        // Fixed description text.
        public override string GetTooltip()
        {
            // Literal tooltip.
            return(
@"lockState

Determines whether the hardware pointer is locked to the center of the view, constrained to the window, or not constrained at all.

"
            );
        }
	}
}

namespace MiveRel.GlyphHammer 
{
    /// <summary>
    /// Setter for the static Cursor.lockState. The assignment affects the whole application, not
    /// one object.
    /// </summary>
    [GlyphSupportsPlug(new System.Type[] { typeof(CursorLockMode)})]
	[GlyphNodeAttribute("Cursor/LockState", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, 
		functionSignature="LockState_Set")]
	public class GlyphCursorLockState : GlyphOp 
	{
        //Args
        public CursorLockMode local_lockState;
        // Linked to local_lockState. If never supplied, it holds the enum's default value,
        // CursorLockMode.None.
        [GlyphDataSocketAttribute(typeof(CursorLockMode), true, "lockState", "local_lockState", false, true, false)]
        public GlyphDataSocket lockStateSocket;


        // There is no target check because the property is static, so this Execute never throws
        // GlyphInvalidDataException.
        public override GlyphExecutionPlug[] Execute( object addl = null )
        {
			// extract data from sockets
			if( lockStateSocket.isItemActive ) 
			{
				// Read as CursorLockMode. An inactive socket keeps the last mode.
				local_lockState = lockStateSocket.GetData<CursorLockMode >(); 
			}

			// set value 
			Cursor.lockState = local_lockState;



            // Continues once the cursor mode is applied.
            return base.Execute( addl );
        }


        // Same text as the getter node.
        public override string GetTooltip()
        {
            // Literal string returned unchanged.
            return(
@"lockState

Determines whether the hardware pointer is locked to the center of the view, constrained to the window, or not constrained at all.

"
            );
        }
	}
}
