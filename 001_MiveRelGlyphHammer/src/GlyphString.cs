/*
 * Turns individual System.String members into graph nodes, one class per overload, with each
 * argument as a data socket and the return value as a data plug. For an instance member, Execute
 * first reads the target string from a required socket and throws GlyphInvalidDataException if
 * that socket is inactive. It then refreshes each argument field whose socket is active, calls the
 * library member, stores the answer in retValue and only then calls base.Execute. ResultGetData
 * later hands out retValue as an object, so a plug reports whatever the latest completed Execute
 * left there. Argument fields persist between runs, so an inactive socket reuses the previous
 * value, or the field type's default before any run.
 */
namespace MiveRel.GlyphHammer {
	using System;

	/// <summary>
	/// The types in GlyphSupportsPlug line up with this node's data sockets, with an array socket
	/// given by its element type (Object for the Object[] args). GlyphSupportsSocket names the
	/// result plug's type. Keep both in step when a socket or plug changes. Two classes share the
	/// "String/Concat" path and differ only in functionSignature.
	/// </summary>
	[GlyphSupportsPlug(typeof(System.Object))]
	[GlyphSupportsSocket(typeof(System.String))]
	[GlyphNode("String/Concat",100,100,0,8,0,(20),0,false,false,false,true,null,functionSignature="Concat (args)")]
	public class GlyphStringConcat_7 : GlyphOp {
		/// <summary>
		/// Holds the array from the most recent active read of argsSocket. It stays null until that
		/// socket has been active once, and String.Concat(object[]) throws ArgumentNullException
		/// for a null array.
		/// </summary>
		public System.Object[] local_args;
		[GlyphDataSocket(typeof(System.Object[]),true,"args",null,false,true,false,isArrayConnector=true)]
		public GlyphDataSocket argsSocket;
		/// <summary>
		/// Only Execute assigns this. It is null before the first run and keeps the earlier result
		/// when a later Execute throws before reaching the assignment.
		/// </summary>
		public System.String retValue;
		[GlyphDataPlug(typeof(System.String),"ResultGetData",true,"String",false,false)]
		public GlyphDataPlug result;
		public override GlyphExecutionPlug[] Execute(System.Object addl=null) {
			// The socket is read only while active, so an unplugged socket leaves the previous
			// run's array in place rather than clearing it.
			if (argsSocket.isItemActive) {local_args = argsSocket.GetData<System.Object[]>();}
			// Each element is converted with ToString, and null elements count as empty text; for
			// example {"a", 1, null, 'b'} gives "a1b".
			retValue = System.String.Concat(local_args);
			// retValue is already current when base.Execute runs. An exception in the lines above
			// skips this call entirely.
			return base.Execute(addl);
		}
		///<summary>GlyphDataPlug function used to return data for the result plug.</summary>
		public System.Object ResultGetData() {
			// Returns the stored string without rerunning Concat, so a read before any Execute
			// yields null.
			return retValue;
		}
		public override String GetTooltip() {
			return @"";
		}
	}
	/// <summary>
	/// Follows the same flow as the object-array overload, but the socket is typed String[] and
	/// binds to String.Concat(string[]).
	/// </summary>
	[GlyphSupportsPlug(typeof(System.String))]
	[GlyphSupportsSocket(typeof(System.String))]
	[GlyphNode("String/Concat",100,100,0,8,0,(20),0,false,false,false,true,null,functionSignature="Concat (values)")]
	public class GlyphStringConcat_8 : GlyphOp {
		/// <summary>
		/// Null until valuesSocket has been active once. A null array makes String.Concat throw
		/// ArgumentNullException.
		/// </summary>
		public System.String[] local_values;
		[GlyphDataSocket(typeof(System.String[]),true,"values",null,false,true,false,isArrayConnector=true)]
		public GlyphDataSocket valuesSocket;
		public System.String retValue;
		[GlyphDataPlug(typeof(System.String),"ResultGetData",true,"String",false,false)]
		public GlyphDataPlug result;
		public override GlyphExecutionPlug[] Execute(System.Object addl=null) {
			if (valuesSocket.isItemActive) {local_values = valuesSocket.GetData<System.String[]>();}
			// Null entries are treated as empty strings, so {"ab", null, "c"} gives "abc", and an
			// empty array gives an empty string.
			retValue = System.String.Concat(local_values);
			return base.Execute(addl);
		}
		///<summary>GlyphDataPlug function used to return data for the result plug.</summary>
		public System.Object ResultGetData() {
			// Returns the value from the last successful Execute, not a freshly computed one.
			return retValue;
		}
		public override String GetTooltip() {
			return @"";
		}
	}
	/// <summary>
	/// Instance-member node. The target string comes from _refTargetSocket, and the searched-for
	/// text comes from valueSocket.
	/// </summary>
	[GlyphSupportsPlug(typeof(System.String),typeof(System.String))]
	[GlyphSupportsSocket(typeof(System.Boolean))]
	[GlyphNode("String/Contains",100,100,0,8,0,(20),0,false,false,false,true,null,functionSignature="Contains (value)")]
	public class GlyphStringContains : GlyphOp {
		/// <summary>
		/// Refreshed on every Execute from the required socket, unlike the optional argument
		/// fields.
		/// </summary>
		public System.String _refTarget;
		/// <summary>
		/// hasPriority marks the target-string socket. The same marker appears on the target socket
		/// of every instance-member node in this file.
		/// </summary>
		[GlyphDataSocket(typeof(System.String),true,"String",null,false,true,false,hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		/// <summary>
		/// Null until valueSocket has been active once; String.Contains throws
		/// ArgumentNullException for a null value.
		/// </summary>
		public System.String local_value;
		[GlyphDataSocket(typeof(System.String),true,"value",@"local_value",false,true,false)]
		public GlyphDataSocket valueSocket;
		public System.Boolean retValue;
		[GlyphDataPlug(typeof(System.Boolean),"ResultGetData",true,"Boolean",false,false)]
		public GlyphDataPlug result;
		public override GlyphExecutionPlug[] Execute(System.Object addl=null) {
			// A missing target stops the run before any argument is read, so retValue and every
			// local_ field keep their earlier contents.
			if (!_refTargetSocket.isItemActive) {throw new GlyphInvalidDataException(_refTargetSocket);}
			_refTarget = _refTargetSocket.GetData<System.String>();
			if (valueSocket.isItemActive) {local_value = valueSocket.GetData<System.String>();}
			// The search is ordinal and case-sensitive: "Hello" with "ell" gives true, with "ELL"
			// gives false, and with an empty value gives true.
			retValue = _refTarget.Contains(local_value);
			return base.Execute(addl);
		}
		///<summary>GlyphDataPlug function used to return data for the result plug.</summary>
		public System.Object ResultGetData() {
			return retValue;
		}
		public override String GetTooltip() {
			return @"";
		}
	}
	/// <summary>
	/// Static-member node, so there is no target socket and no GlyphInvalidDataException path.
	/// </summary>
	[GlyphSupportsPlug(typeof(System.String))]
	[GlyphSupportsSocket(typeof(System.String))]
	[GlyphNode("String/Copy",100,100,0,8,0,(20),0,false,false,false,true,null,functionSignature="Copy (str)")]
	public class GlyphStringCopy : GlyphOp {
		/// <summary>
		/// Null before the first active read of strSocket, in which case String.Copy throws
		/// ArgumentNullException.
		/// </summary>
		public System.String local_str;
		[GlyphDataSocket(typeof(System.String),true,"str",@"local_str",false,true,false)]
		public GlyphDataSocket strSocket;
		public System.String retValue;
		[GlyphDataPlug(typeof(System.String),"ResultGetData",true,"String",false,false)]
		public GlyphDataPlug result;
		public override GlyphExecutionPlug[] Execute(System.Object addl=null) {
			if (strSocket.isItemActive) {local_str = strSocket.GetData<System.String>();}
			// Produces a new string instance with the same characters, so Equals with local_str is
			// true while ReferenceEquals is false.
			retValue = System.String.Copy(local_str);
			return base.Execute(addl);
		}
		///<summary>GlyphDataPlug function used to return data for the result plug.</summary>
		public System.Object ResultGetData() {
			return retValue;
		}
		public override String GetTooltip() {
			return @"";
		}
	}
	/// <summary>
	/// This node has no result plug and no GlyphSupportsSocket attribute. Its only effect is
	/// writing characters into the array held in local_destination.
	/// </summary>
	[GlyphSupportsPlug(typeof(System.String),typeof(System.Int32),typeof(System.Char),typeof(System.Int32),typeof(System.Int32))]
	[GlyphNode("String/CopyTo",100,100,0,8,0,(20),0,false,false,false,true,null,functionSignature="CopyTo (sourceIndex, destination, destinationIndex, count)")]
	public class GlyphStringCopyTo : GlyphOp {
		public System.String _refTarget;
		[GlyphDataSocket(typeof(System.String),true,"String",null,false,true,false,hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		public System.Int32 local_sourceIndex;
		[GlyphDataSocket(typeof(System.Int32),true,"sourceIndex",@"local_sourceIndex",false,true,false)]
		public GlyphDataSocket sourceIndexSocket;
		/// <summary>
		/// The array that CopyTo writes into. The characters are written into whatever array this
		/// field holds after the socket read.
		/// </summary>
		public System.Char[] local_destination;
		[GlyphDataSocket(typeof(System.Char[]),true,"destination",null,false,true,false,isArrayConnector=true)]
		public GlyphDataSocket destinationSocket;
		public System.Int32 local_destinationIndex;
		[GlyphDataSocket(typeof(System.Int32),true,"destinationIndex",@"local_destinationIndex",false,true,false)]
		public GlyphDataSocket destinationIndexSocket;
		/// <summary>
		/// Defaults to 0 like the two index fields, so a run with only the target and destination
		/// wired copies nothing.
		/// </summary>
		public System.Int32 local_count;
		[GlyphDataSocket(typeof(System.Int32),true,"count",@"local_count",false,true,false)]
		public GlyphDataSocket countSocket;
		public override GlyphExecutionPlug[] Execute(System.Object addl=null) {
			// A missing target throws before the destination array is touched.
			if (!_refTargetSocket.isItemActive) {throw new GlyphInvalidDataException(_refTargetSocket);}
			_refTarget = _refTargetSocket.GetData<System.String>();
			if (sourceIndexSocket.isItemActive) {local_sourceIndex = sourceIndexSocket.GetData<System.Int32>();}
			if (destinationSocket.isItemActive) {local_destination = destinationSocket.GetData<System.Char[]>();}
			if (destinationIndexSocket.isItemActive) {local_destinationIndex = destinationIndexSocket.GetData<System.Int32>();}
			if (countSocket.isItemActive) {local_count = countSocket.GetData<System.Int32>();}
			// Copies count characters starting at sourceIndex into destination at
			// destinationIndex. For example, "abcdef" with 2, char[5], 1, 3 fills positions 1 to 3
			// with 'c', 'd', 'e'. It throws ArgumentOutOfRangeException for negative values, or
			// when either range runs past the end of the string or the array, and
			// ArgumentNullException for a null destination.
			_refTarget.CopyTo(local_sourceIndex, local_destination, local_destinationIndex, local_count);
			return base.Execute(addl);
		}
		public override String GetTooltip() {
			return @"";
		}
	}
	/// <summary>
	/// Derives from GlyphNoOp and defines no Execute, sockets or stored result. The plug function
	/// below supplies the value on each read.
	/// </summary>
	[GlyphSupportsSocket(typeof(System.String))]
	[GlyphNode("String/Empty",100,100,0,8,0,(20),0,false,false,false,true,null,functionSignature="Empty_Get")]
	public class GlyphStringEmpty_Get : GlyphNoOp {
		[GlyphDataPlug(typeof(System.String),"Empty_GetData",true,"Empty",false,false)]
		public GlyphDataPlug EmptyPlug;
		/// <summary>
		/// Returns String.Empty directly every time, so this plug needs no prior run.
		/// </summary>
		public System.Object Empty_GetData () {
			return System.String.Empty;
		}
		public override String GetTooltip() {
			return @"";
		}
	}
	/// <summary>
	/// Single-argument EndsWith. It compares using the current culture, and case matters:
	/// "report.txt" with ".txt" gives true, with ".TXT" gives false. A null value throws
	/// ArgumentNullException.
	/// </summary>
	[GlyphSupportsPlug(typeof(System.String),typeof(System.String))]
	[GlyphSupportsSocket(typeof(System.Boolean))]
	[GlyphNode("String/EndsWith",100,100,0,8,0,(20),0,false,false,false,true,null,functionSignature="EndsWith (value)")]
	public class GlyphStringEndsWith : GlyphOp {
		public System.String _refTarget;
		[GlyphDataSocket(typeof(System.String),true,"String",null,false,true,false,hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		public System.String local_value;
		[GlyphDataSocket(typeof(System.String),true,"value",@"local_value",false,true,false)]
		public GlyphDataSocket valueSocket;
		/// <summary>
		/// Unboxed bool, false until the first successful run. ResultGetData boxes it on each read.
		/// </summary>
		public System.Boolean retValue;
		[GlyphDataPlug(typeof(System.Boolean),"ResultGetData",true,"Boolean",false,false)]
		public GlyphDataPlug result;
		public override GlyphExecutionPlug[] Execute(System.Object addl=null) {
			if (!_refTargetSocket.isItemActive) {throw new GlyphInvalidDataException(_refTargetSocket);}
			_refTarget = _refTargetSocket.GetData<System.String>();
			if (valueSocket.isItemActive) {local_value = valueSocket.GetData<System.String>();}
			retValue = _refTarget.EndsWith(local_value);
			return base.Execute(addl);
		}
		///<summary>GlyphDataPlug function used to return data for the result plug.</summary>
		public System.Object ResultGetData() {
			return retValue;
		}
		public override String GetTooltip() {
			return @"";
		}
	}
	/// <summary>
	/// Overload with explicit case and culture control. Both extra arguments come from optional
	/// sockets and persist like the other fields.
	/// </summary>
	[GlyphSupportsPlug(typeof(System.String),typeof(System.String),typeof(System.Boolean),typeof(System.Globalization.CultureInfo))]
	[GlyphSupportsSocket(typeof(System.Boolean))]
	[GlyphNode("String/EndsWith",100,100,0,8,0,(20),0,false,false,false,true,null,functionSignature="EndsWith (value, ignoreCase, culture)")]
	public class GlyphStringEndsWith_1 : GlyphOp {
		public System.String _refTarget;
		[GlyphDataSocket(typeof(System.String),true,"String",null,false,true,false,hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		public System.String local_value;
		[GlyphDataSocket(typeof(System.String),true,"value",@"local_value",false,true,false)]
		public GlyphDataSocket valueSocket;
		/// <summary>
		/// Defaults to false, so a run with this socket never active compares case-sensitively.
		/// </summary>
		public System.Boolean local_ignoreCase;
		[GlyphDataSocket(typeof(System.Boolean),true,"ignoreCase",@"local_ignoreCase",false,true,false)]
		public GlyphDataSocket ignoreCaseSocket;
		/// <summary>
		/// Null until cultureSocket has been active. EndsWith with a null culture falls back to the
		/// current culture.
		/// </summary>
		public System.Globalization.CultureInfo local_culture;
		[GlyphDataSocket(typeof(System.Globalization.CultureInfo),true,"culture",null,false,true,false)]
		public GlyphDataSocket cultureSocket;
		public System.Boolean retValue;
		[GlyphDataPlug(typeof(System.Boolean),"ResultGetData",true,"Boolean",false,false)]
		public GlyphDataPlug result;
		public override GlyphExecutionPlug[] Execute(System.Object addl=null) {
			if (!_refTargetSocket.isItemActive) {throw new GlyphInvalidDataException(_refTargetSocket);}
			_refTarget = _refTargetSocket.GetData<System.String>();
			if (valueSocket.isItemActive) {local_value = valueSocket.GetData<System.String>();}
			if (ignoreCaseSocket.isItemActive) {local_ignoreCase = ignoreCaseSocket.GetData<System.Boolean>();}
			if (cultureSocket.isItemActive) {local_culture = cultureSocket.GetData<System.Globalization.CultureInfo>();}
			// With ignoreCase true, "FILE.TXT" ends with ".txt" under the invariant culture; with
			// ignoreCase false the same call gives false.
			retValue = _refTarget.EndsWith(local_value, local_ignoreCase, local_culture);
			return base.Execute(addl);
		}
		///<summary>GlyphDataPlug function used to return data for the result plug.</summary>
		public System.Object ResultGetData() {
			return retValue;
		}
		public override String GetTooltip() {
			return @"";
		}
	}
	/// <summary>
	/// Static two-argument equality with no target socket, so no GlyphInvalidDataException can
	/// occur here, and both operands may be null.
	/// </summary>
	[GlyphSupportsPlug(typeof(System.String),typeof(System.String))]
	[GlyphSupportsSocket(typeof(System.Boolean))]
	[GlyphNode("String/Equals",100,100,0,8,0,(20),0,false,false,false,true,null,functionSignature="Equals (a, b)")]
	public class GlyphStringEquals : GlyphOp {
		public System.String local_a;
		[GlyphDataSocket(typeof(System.String),true,"a",@"local_a",false,true,false)]
		public GlyphDataSocket aSocket;
		public System.String local_b;
		[GlyphDataSocket(typeof(System.String),true,"b",@"local_b",false,true,false)]
		public GlyphDataSocket bSocket;
		public System.Boolean retValue;
		[GlyphDataPlug(typeof(System.Boolean),"ResultGetData",true,"Boolean",false,false)]
		public GlyphDataPlug result;
		public override GlyphExecutionPlug[] Execute(System.Object addl=null) {
			// An inactive socket keeps the earlier local_a, so comparisons can mix a fresh value
			// with a stale one.
			if (aSocket.isItemActive) {local_a = aSocket.GetData<System.String>();}
			if (bSocket.isItemActive) {local_b = bSocket.GetData<System.String>();}
			// The comparison is ordinal: "abc" vs "ABC" gives false, null vs null gives true, and
			// null vs "" gives false, all without throwing.
			retValue = System.String.Equals(local_a, local_b);
			return base.Execute(addl);
		}
		///<summary>GlyphDataPlug function used to return data for the result plug.</summary>
		public System.Object ResultGetData() {
			return retValue;
		}
		public override String GetTooltip() {
			return @"";
		}
	}
	/// <summary>
	/// Instance Equals taking any object. The target is required, but the compared object can be of
	/// any type.
	/// </summary>
	[GlyphSupportsPlug(typeof(System.String),typeof(System.Object))]
	[GlyphSupportsSocket(typeof(System.Boolean))]
	[GlyphNode("String/Equals",100,100,0,8,0,(20),0,false,false,false,true,null,functionSignature="Equals (obj)")]
	public class GlyphStringEquals_1 : GlyphOp {
		public System.String _refTarget;
		[GlyphDataSocket(typeof(System.String),true,"String",null,false,true,false,hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		/// <summary>
		/// Null until objSocket has been active; comparing against null simply gives false.
		/// </summary>
		public System.Object local_obj;
		[GlyphDataSocket(typeof(System.Object),true,"obj",null,false,true,false)]
		public GlyphDataSocket objSocket;
		public System.Boolean retValue;
		[GlyphDataPlug(typeof(System.Boolean),"ResultGetData",true,"Boolean",false,false)]
		public GlyphDataPlug result;
		public override GlyphExecutionPlug[] Execute(System.Object addl=null) {
			if (!_refTargetSocket.isItemActive) {throw new GlyphInvalidDataException(_refTargetSocket);}
			_refTarget = _refTargetSocket.GetData<System.String>();
			if (objSocket.isItemActive) {local_obj = objSocket.GetData<System.Object>();}
			// The result is true only when local_obj is a string with the same characters. A boxed
			// integer 5 compared with "5" gives false.
			retValue = _refTarget.Equals(local_obj);
			return base.Execute(addl);
		}
		///<summary>GlyphDataPlug function used to return data for the result plug.</summary>
		public System.Object ResultGetData() {
			return retValue;
		}
		public override String GetTooltip() {
			return @"";
		}
	}
	/// <summary>
	/// Typed overload: the argument is a string, so the ordinal string comparison is chosen
	/// directly.
	/// </summary>
	[GlyphSupportsPlug(typeof(System.String),typeof(System.String))]
	[GlyphSupportsSocket(typeof(System.Boolean))]
	[GlyphNode("String/Equals",100,100,0,8,0,(20),0,false,false,false,true,null,functionSignature="Equals (value)")]
	public class GlyphStringEquals_2 : GlyphOp {
		public System.String _refTarget;
		[GlyphDataSocket(typeof(System.String),true,"String",null,false,true,false,hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		public System.String local_value;
		[GlyphDataSocket(typeof(System.String),true,"value",@"local_value",false,true,false)]
		public GlyphDataSocket valueSocket;
		public System.Boolean retValue;
		[GlyphDataPlug(typeof(System.Boolean),"ResultGetData",true,"Boolean",false,false)]
		public GlyphDataPlug result;
		public override GlyphExecutionPlug[] Execute(System.Object addl=null) {
			if (!_refTargetSocket.isItemActive) {throw new GlyphInvalidDataException(_refTargetSocket);}
			_refTarget = _refTargetSocket.GetData<System.String>();
			if (valueSocket.isItemActive) {local_value = valueSocket.GetData<System.String>();}
			// A null local_value gives false rather than throwing, and "a" vs "A" gives false.
			retValue = _refTarget.Equals(local_value);
			return base.Execute(addl);
		}
		///<summary>GlyphDataPlug function used to return data for the result plug.</summary>
		public System.Object ResultGetData() {
			return retValue;
		}
		public override String GetTooltip() {
			return @"";
		}
	}
	/// <summary>
	/// Static Format with one argument. The format text and the argument come from optional
	/// sockets.
	/// </summary>
	[GlyphSupportsPlug(typeof(System.String),typeof(System.Object))]
	[GlyphSupportsSocket(typeof(System.String))]
	[GlyphNode("String/Format",100,100,0,8,0,(20),0,false,false,false,true,null,functionSignature="Format (format, arg0)")]
	public class GlyphStringFormat : GlyphOp {
		public System.String local_format;
		[GlyphDataSocket(typeof(System.String),true,"format",@"local_format",false,true,false)]
		public GlyphDataSocket formatSocket;
		public System.Object local_arg0;
		[GlyphDataSocket(typeof(System.Object),true,"arg0",null,false,true,false)]
		public GlyphDataSocket arg0Socket;
		public System.String retValue;
		[GlyphDataPlug(typeof(System.String),"ResultGetData",true,"String",false,false)]
		public GlyphDataPlug result;
		public override GlyphExecutionPlug[] Execute(System.Object addl=null) {
			if (formatSocket.isItemActive) {local_format = formatSocket.GetData<System.String>();}
			if (arg0Socket.isItemActive) {local_arg0 = arg0Socket.GetData<System.Object>();}
			// For example, "{0:D3}" with 7 gives "007". A null format throws
			// ArgumentNullException, a placeholder such as {1} throws FormatException because only
			// index 0 exists, and a null argument formats as empty text.
			retValue = System.String.Format(local_format, local_arg0);
			return base.Execute(addl);
		}
		///<summary>GlyphDataPlug function used to return data for the result plug.</summary>
		public System.Object ResultGetData() {
			return retValue;
		}
		public override String GetTooltip() {
			return @"";
		}
	}
	/// <summary>
	/// Two-argument overload. Placeholders may use only indexes 0 and 1.
	/// </summary>
	[GlyphSupportsPlug(typeof(System.String),typeof(System.Object),typeof(System.Object))]
	[GlyphSupportsSocket(typeof(System.String))]
	[GlyphNode("String/Format",100,100,0,8,0,(20),0,false,false,false,true,null,functionSignature="Format (format, arg0, arg1)")]
	public class GlyphStringFormat_1 : GlyphOp {
		public System.String local_format;
		[GlyphDataSocket(typeof(System.String),true,"format",@"local_format",false,true,false)]
		public GlyphDataSocket formatSocket;
		public System.Object local_arg0;
		[GlyphDataSocket(typeof(System.Object),true,"arg0",null,false,true,false)]
		public GlyphDataSocket arg0Socket;
		public System.Object local_arg1;
		[GlyphDataSocket(typeof(System.Object),true,"arg1",null,false,true,false)]
		public GlyphDataSocket arg1Socket;
		public System.String retValue;
		[GlyphDataPlug(typeof(System.String),"ResultGetData",true,"String",false,false)]
		public GlyphDataPlug result;
		public override GlyphExecutionPlug[] Execute(System.Object addl=null) {
			if (formatSocket.isItemActive) {local_format = formatSocket.GetData<System.String>();}
			if (arg0Socket.isItemActive) {local_arg0 = arg0Socket.GetData<System.Object>();}
			if (arg1Socket.isItemActive) {local_arg1 = arg1Socket.GetData<System.Object>();}
			// For example, "{0}-{1}" with 3 and "x" gives "3-x". Either argument may be null and
			// then prints as empty.
			retValue = System.String.Format(local_format, local_arg0, local_arg1);
			return base.Execute(addl);
		}
		///<summary>GlyphDataPlug function used to return data for the result plug.</summary>
		public System.Object ResultGetData() {
			return retValue;
		}
		public override String GetTooltip() {
			return @"";
		}
	}
	/// <summary>
	/// Three-argument overload. Indexes 0 to 2 are valid, in any order or repeated.
	/// </summary>
	[GlyphSupportsPlug(typeof(System.String),typeof(System.Object),typeof(System.Object),typeof(System.Object))]
	[GlyphSupportsSocket(typeof(System.String))]
	[GlyphNode("String/Format",100,100,0,8,0,(20),0,false,false,false,true,null,functionSignature="Format (format, arg0, arg1, arg2)")]
	public class GlyphStringFormat_2 : GlyphOp {
		public System.String local_format;
		[GlyphDataSocket(typeof(System.String),true,"format",@"local_format",false,true,false)]
		public GlyphDataSocket formatSocket;
		public System.Object local_arg0;
		[GlyphDataSocket(typeof(System.Object),true,"arg0",null,false,true,false)]
		public GlyphDataSocket arg0Socket;
		public System.Object local_arg1;
		[GlyphDataSocket(typeof(System.Object),true,"arg1",null,false,true,false)]
		public GlyphDataSocket arg1Socket;
		public System.Object local_arg2;
		[GlyphDataSocket(typeof(System.Object),true,"arg2",null,false,true,false)]
		public GlyphDataSocket arg2Socket;
		public System.String retValue;
		[GlyphDataPlug(typeof(System.String),"ResultGetData",true,"String",false,false)]
		public GlyphDataPlug result;
		public override GlyphExecutionPlug[] Execute(System.Object addl=null) {
			if (formatSocket.isItemActive) {local_format = formatSocket.GetData<System.String>();}
			if (arg0Socket.isItemActive) {local_arg0 = arg0Socket.GetData<System.Object>();}
			if (arg1Socket.isItemActive) {local_arg1 = arg1Socket.GetData<System.Object>();}
			if (arg2Socket.isItemActive) {local_arg2 = arg2Socket.GetData<System.Object>();}
			// For example, "{2}{1}{0}" with "a", "b", "c" gives "cba". {3} would throw
			// FormatException.
			retValue = System.String.Format(local_format, local_arg0, local_arg1, local_arg2);
			return base.Execute(addl);
		}
		///<summary>GlyphDataPlug function used to return data for the result plug.</summary>
		public System.Object ResultGetData() {
			return retValue;
		}
		public override String GetTooltip() {
			return @"";
		}
	}
	/// <summary>
	/// Array overload. The number of usable placeholders equals the length of the array read from
	/// argsSocket.
	/// </summary>
	[GlyphSupportsPlug(typeof(System.String),typeof(System.Object))]
	[GlyphSupportsSocket(typeof(System.String))]
	[GlyphNode("String/Format",100,100,0,8,0,(20),0,false,false,false,true,null,functionSignature="Format (format, args)")]
	public class GlyphStringFormat_3 : GlyphOp {
		public System.String local_format;
		[GlyphDataSocket(typeof(System.String),true,"format",@"local_format",false,true,false)]
		public GlyphDataSocket formatSocket;
		/// <summary>
		/// Because this field is typed Object[], it binds to the params overload as the argument
		/// list itself, not as a single argument.
		/// </summary>
		public System.Object[] local_args;
		[GlyphDataSocket(typeof(System.Object[]),true,"args",null,false,true,false,isArrayConnector=true)]
		public GlyphDataSocket argsSocket;
		public System.String retValue;
		[GlyphDataPlug(typeof(System.String),"ResultGetData",true,"String",false,false)]
		public GlyphDataPlug result;
		public override GlyphExecutionPlug[] Execute(System.Object addl=null) {
			if (formatSocket.isItemActive) {local_format = formatSocket.GetData<System.String>();}
			if (argsSocket.isItemActive) {local_args = argsSocket.GetData<System.Object[]>();}
			// For example, "{0}{1}" with {"x", 2} gives "x2". A null array throws
			// ArgumentNullException, and an index at or beyond the array length throws
			// FormatException.
			retValue = System.String.Format(local_format, local_args);
			return base.Execute(addl);
		}
		///<summary>GlyphDataPlug function used to return data for the result plug.</summary>
		public System.Object ResultGetData() {
			return retValue;
		}
		public override String GetTooltip() {
			return @"";
		}
	}
	/// <summary>
	/// Produces a CharEnumerator over the target string for other nodes to walk.
	/// </summary>
	[GlyphSupportsPlug(typeof(System.String))]
	[GlyphSupportsSocket(typeof(System.CharEnumerator))]
	[GlyphNode("String/GetEnumerator",100,100,0,8,0,(20),0,false,false,false,true,null,functionSignature="GetEnumerator ()")]
	public class GlyphStringGetEnumerator : GlyphOp {
		public System.String _refTarget;
		[GlyphDataSocket(typeof(System.String),true,"String",null,false,true,false,hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		/// <summary>
		/// Replaced on each successful Execute. Until then, readers of the plug get null.
		/// </summary>
		public System.CharEnumerator retValue;
		[GlyphDataPlug(typeof(System.CharEnumerator),"ResultGetData",true,"CharEnumerator",false,false)]
		public GlyphDataPlug result;
		public override GlyphExecutionPlug[] Execute(System.Object addl=null) {
			if (!_refTargetSocket.isItemActive) {throw new GlyphInvalidDataException(_refTargetSocket);}
			_refTarget = _refTargetSocket.GetData<System.String>();
			// The enumerator starts before the first character, so consumers must call MoveNext
			// before reading Current.
			retValue = _refTarget.GetEnumerator();
			return base.Execute(addl);
		}
		///<summary>GlyphDataPlug function used to return data for the result plug.</summary>
		public System.Object ResultGetData() {
			// Hands out the same enumerator object on every read, so all readers share one
			// position until the next Execute replaces it.
			return retValue;
		}
		public override String GetTooltip() {
			return @"";
		}
	}
	/// <summary>
	/// Exposes the target string's hash code as an Int32 plug.
	/// </summary>
	[GlyphSupportsPlug(typeof(System.String))]
	[GlyphSupportsSocket(typeof(System.Int32))]
	[GlyphNode("String/GetHashCode",100,100,0,8,0,(20),0,false,false,false,true,null,functionSignature="GetHashCode ()")]
	public class GlyphStringGetHashCode : GlyphOp {
		public System.String _refTarget;
		[GlyphDataSocket(typeof(System.String),true,"String",null,false,true,false,hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		public System.Int32 retValue;
		[GlyphDataPlug(typeof(System.Int32),"ResultGetData",true,"Int32",false,false)]
		public GlyphDataPlug result;
		public override GlyphExecutionPlug[] Execute(System.Object addl=null) {
			if (!_refTargetSocket.isItemActive) {throw new GlyphInvalidDataException(_refTargetSocket);}
			_refTarget = _refTargetSocket.GetData<System.String>();
			// Equal strings give equal codes within one process, but the value is not guaranteed
			// to stay the same across processes or runtime versions, so it should not be stored.
			retValue = _refTarget.GetHashCode();
			return base.Execute(addl);
		}
		///<summary>GlyphDataPlug function used to return data for the result plug.</summary>
		public System.Object ResultGetData() {
			return retValue;
		}
		public override String GetTooltip() {
			return @"";
		}
	}
	/// <summary>
	/// Exposes the TypeCode of the target string.
	/// </summary>
	[GlyphSupportsPlug(typeof(System.String))]
	[GlyphSupportsSocket(typeof(System.TypeCode))]
	[GlyphNode("String/GetTypeCode",100,100,0,8,0,(20),0,false,false,false,true,null,functionSignature="GetTypeCode ()")]
	public class GlyphStringGetTypeCode : GlyphOp {
		public System.String _refTarget;
		[GlyphDataSocket(typeof(System.String),true,"String",null,false,true,false,hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		public System.TypeCode retValue;
		[GlyphDataPlug(typeof(System.TypeCode),"ResultGetData",true,"TypeCode",false,false)]
		public GlyphDataPlug result;
		public override GlyphExecutionPlug[] Execute(System.Object addl=null) {
			if (!_refTargetSocket.isItemActive) {throw new GlyphInvalidDataException(_refTargetSocket);}
			_refTarget = _refTargetSocket.GetData<System.String>();
			// Any non-null string yields TypeCode.String, so the result depends only on this node
			// completing.
			retValue = _refTarget.GetTypeCode();
			return base.Execute(addl);
		}
		///<summary>GlyphDataPlug function used to return data for the result plug.</summary>
		public System.Object ResultGetData() {
			return retValue;
		}
		public override String GetTooltip() {
			return @"";
		}
	}
	/// <summary>
	/// Substring search with a caller-chosen comparison mode. The mode arrives through its own
	/// optional socket.
	/// </summary>
	[GlyphSupportsPlug(typeof(System.String),typeof(System.String),typeof(System.StringComparison))]
	[GlyphSupportsSocket(typeof(System.Int32))]
	[GlyphNode("String/IndexOf",100,100,0,8,0,(20),0,false,false,false,true,null,functionSignature="IndexOf (value, comparisonType)")]
	public class GlyphStringIndexOf : GlyphOp {
		public System.String _refTarget;
		[GlyphDataSocket(typeof(System.String),true,"String",null,false,true,false,hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		public System.String local_value;
		[GlyphDataSocket(typeof(System.String),true,"value",@"local_value",false,true,false)]
		public GlyphDataSocket valueSocket;
		/// <summary>
		/// Defaults to StringComparison.CurrentCulture, the enum's zero value, until the socket is
		/// active.
		/// </summary>
		public System.StringComparison local_comparisonType;
		[GlyphDataSocket(typeof(System.StringComparison),true,"comparisonType",@"local_comparisonType",false,true,false)]
		public GlyphDataSocket comparisonTypeSocket;
		public System.Int32 retValue;
		[GlyphDataPlug(typeof(System.Int32),"ResultGetData",true,"Int32",false,false)]
		public GlyphDataPlug result;
		public override GlyphExecutionPlug[] Execute(System.Object addl=null) {
			if (!_refTargetSocket.isItemActive) {throw new GlyphInvalidDataException(_refTargetSocket);}
			_refTarget = _refTargetSocket.GetData<System.String>();
			if (valueSocket.isItemActive) {local_value = valueSocket.GetData<System.String>();}
			if (comparisonTypeSocket.isItemActive) {local_comparisonType = comparisonTypeSocket.GetData<System.StringComparison>();}
			// For example, "Hello" with "L" and OrdinalIgnoreCase gives 2. A value that is not
			// found gives -1, an empty value gives 0, and a null value throws
			// ArgumentNullException.
			retValue = _refTarget.IndexOf(local_value, local_comparisonType);
			return base.Execute(addl);
		}
		///<summary>GlyphDataPlug function used to return data for the result plug.</summary>
		public System.Object ResultGetData() {
			return retValue;
		}
		public override String GetTooltip() {
			return @"";
		}
	}
	/// <summary>
	/// Finds the first position holding any of a set of characters. The set is read from an array
	/// socket.
	/// </summary>
	[GlyphSupportsPlug(typeof(System.String),typeof(System.Char))]
	[GlyphSupportsSocket(typeof(System.Int32))]
	[GlyphNode("String/IndexOfAny",100,100,0,8,0,(20),0,false,false,false,true,null,functionSignature="IndexOfAny (anyOf)")]
	public class GlyphStringIndexOfAny : GlyphOp {
		public System.String _refTarget;
		[GlyphDataSocket(typeof(System.String),true,"String",null,false,true,false,hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		/// <summary>
		/// Null until anyOfSocket has been active, in which case IndexOfAny throws
		/// ArgumentNullException.
		/// </summary>
		public System.Char[] local_anyOf;
		[GlyphDataSocket(typeof(System.Char[]),true,"anyOf",null,false,true,false,isArrayConnector=true)]
		public GlyphDataSocket anyOfSocket;
		public System.Int32 retValue;
		[GlyphDataPlug(typeof(System.Int32),"ResultGetData",true,"Int32",false,false)]
		public GlyphDataPlug result;
		public override GlyphExecutionPlug[] Execute(System.Object addl=null) {
			if (!_refTargetSocket.isItemActive) {throw new GlyphInvalidDataException(_refTargetSocket);}
			_refTarget = _refTargetSocket.GetData<System.String>();
			if (anyOfSocket.isItemActive) {local_anyOf = anyOfSocket.GetData<System.Char[]>();}
			// Returns the earliest matching position over all listed characters, not per
			// character. For example, "hello" with {'o', 'l'} gives 2, and no match gives -1.
			retValue = _refTarget.IndexOfAny(local_anyOf);
			return base.Execute(addl);
		}
		///<summary>GlyphDataPlug function used to return data for the result plug.</summary>
		public System.Object ResultGetData() {
			return retValue;
		}
		public override String GetTooltip() {
			return @"";
		}
	}
	/// <summary>
	/// Same search as the previous node but starting from a given index. Earlier positions are
	/// never reported.
	/// </summary>
	[GlyphSupportsPlug(typeof(System.String),typeof(System.Char),typeof(System.Int32))]
	[GlyphSupportsSocket(typeof(System.Int32))]
	[GlyphNode("String/IndexOfAny",100,100,0,8,0,(20),0,false,false,false,true,null,functionSignature="IndexOfAny (anyOf, startIndex)")]
	public class GlyphStringIndexOfAny_1 : GlyphOp {
		public System.String _refTarget;
		[GlyphDataSocket(typeof(System.String),true,"String",null,false,true,false,hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		public System.Char[] local_anyOf;
		[GlyphDataSocket(typeof(System.Char[]),true,"anyOf",null,false,true,false,isArrayConnector=true)]
		public GlyphDataSocket anyOfSocket;
		/// <summary>
		/// Defaults to 0, which searches the whole string.
		/// </summary>
		public System.Int32 local_startIndex;
		[GlyphDataSocket(typeof(System.Int32),true,"startIndex",@"local_startIndex",false,true,false)]
		public GlyphDataSocket startIndexSocket;
		public System.Int32 retValue;
		[GlyphDataPlug(typeof(System.Int32),"ResultGetData",true,"Int32",false,false)]
		public GlyphDataPlug result;
		public override GlyphExecutionPlug[] Execute(System.Object addl=null) {
			if (!_refTargetSocket.isItemActive) {throw new GlyphInvalidDataException(_refTargetSocket);}
			_refTarget = _refTargetSocket.GetData<System.String>();
			if (anyOfSocket.isItemActive) {local_anyOf = anyOfSocket.GetData<System.Char[]>();}
			if (startIndexSocket.isItemActive) {local_startIndex = startIndexSocket.GetData<System.Int32>();}
			// For example, "hello" with {'l'} and startIndex 3 gives 3. A startIndex of 5, the
			// length, gives -1, while 6 or a negative index throws ArgumentOutOfRangeException.
			retValue = _refTarget.IndexOfAny(local_anyOf, local_startIndex);
			return base.Execute(addl);
		}
		///<summary>GlyphDataPlug function used to return data for the result plug.</summary>
		public System.Object ResultGetData() {
			return retValue;
		}
		public override String GetTooltip() {
			return @"";
		}
	}
}
