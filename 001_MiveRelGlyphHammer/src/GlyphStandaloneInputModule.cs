/*
 * Exposes StandaloneInputModule members as graph nodes. Action nodes activate or deactivate the
 * module, or set cancelButton. Getter nodes read cancelButton and forceModuleActive through named
 * plug methods. Every node requires an active module socket and throws GlyphInvalidDataException
 * otherwise. Action nodes then call base.Execute with the addl argument they received.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using MiveRel.GlyphHammer;


namespace MiveRel.GlyphHammer
{
	//ActivateModule
	[GlyphSupportsPlug( new Type[ 1 ]{ typeof(StandaloneInputModule) } )]
	[GlyphNode("UI/StandaloneInputModule/ActivateModule", functionSignature = "ActivateModule ()")]
	public class GlyphStandaloneInputModuleActivateModule : GlyphOp
	{
		// Reset from the socket at the start of each Execute. As a component reference, it points
		// at the live module.
		public StandaloneInputModule _refTarget = null;
		[GlyphDataSocket( typeof(StandaloneInputModule), true, "StandaloneInputModule", (string)null, false, true, false, hasPriority = true )]
		public GlyphDataSocket _refTargetSocket;

		// There are no argument sockets. The only precondition is an active module socket.
		public override GlyphExecutionPlug[] Execute( object addl = null )
		{
			if ( !_refTargetSocket.isItemActive )
				throw new GlyphInvalidDataException( _refTargetSocket ) ;
			_refTarget = _refTargetSocket.GetData<StandaloneInputModule>();

			// Called on the module component obtained from the socket.
			_refTarget.ActivateModule();

			return base.Execute( addl );
		}

		public override string GetTooltip()
		{
			return "Void StandaloneInputModule.ActivateModule()\r\n\r\nSee BaseInputModule.\r\n\r\n";
		}
	}

	//CancelButton_Get
	//string cancelButton
	[GlyphSupportsPlug( new Type[ 1 ]{ typeof(StandaloneInputModule) } )]
	[GlyphSupportsSocket( new Type[ 1 ]{ typeof(string) } )]
	[GlyphNode("UI/StandaloneInputModule/CancelButton", functionSignature = "CancelButton_Get")]
	public class GlyphStandaloneInputModuleCancelButton_Get : GlyphNoOp
	{
		public StandaloneInputModule _refTarget = null;
		[GlyphDataSocket( typeof(StandaloneInputModule), true, "StandaloneInputModule", (string)null, false, true, false, hasPriority = true )]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug( typeof(string), "cancelButton_GetData", true, "cancelButton", false, false )]
		public GlyphDataPlug cancelButtonPlug;
		// Throws when the module socket is inactive. Otherwise it returns the module's
		// cancelButton string.
		public object cancelButton_GetData()
		{
			if ( !_refTargetSocket.isItemActive )
				throw new GlyphInvalidDataException( _refTargetSocket ) ;
			_refTarget = _refTargetSocket.GetData<StandaloneInputModule>();

			return _refTarget.cancelButton;
		}

		public override string GetTooltip()
		{
			return "cancelButton\r\n\r\nInput manager name for the \'cancel\' button.\r\n\r\n";
		}
	}

	//CancelButton_Set
	//string cancelButton
	[GlyphSupportsPlug( new Type[ 2 ]{ typeof(StandaloneInputModule), typeof(string) } )]
	[GlyphNode("UI/StandaloneInputModule/CancelButton", functionSignature = "CancelButton_Set")]
	public class GlyphStandaloneInputModuleCancelButton : GlyphOp
	{
		public StandaloneInputModule _refTarget = null;
		[GlyphDataSocket( typeof(StandaloneInputModule), true, "StandaloneInputModule", (string)null, false, true, false, hasPriority = true )]
		public GlyphDataSocket _refTargetSocket;

		// Starts null and keeps the last string received, so an inactive socket reapplies the
		// previous name, or null if none was ever set.
		public string local_cancelButton = null;
		// Because string is a reference type, this value can be null, unlike the value-typed
		// sockets that also pass a field name in this attribute.
		[GlyphDataSocket( typeof(string), true, "cancelButton", "local_cancelButton", false, true, false )]
		public GlyphDataSocket cancelButtonSocket;

		public override GlyphExecutionPlug[] Execute( object addl = null )
		{
			if ( !_refTargetSocket.isItemActive )
				throw new GlyphInvalidDataException( _refTargetSocket ) ;
			_refTarget = _refTargetSocket.GetData<StandaloneInputModule>();

			if ( cancelButtonSocket.isItemActive )
				local_cancelButton = cancelButtonSocket.GetData<string>();

			// If cancelButtonSocket has never been active, null is assigned here.
			_refTarget.cancelButton = local_cancelButton;

			return base.Execute( addl );
		}

		public override string GetTooltip()
		{
			return "cancelButton\r\n\r\nInput manager name for the \'cancel\' button.\r\n\r\n";
		}
	}

	//DeactivateModule
	[GlyphSupportsPlug( new Type[ 1 ]{ typeof(StandaloneInputModule) } )]
	[GlyphNode("UI/StandaloneInputModule/DeactivateModule", functionSignature = "DeactivateModule ()")]
	public class GlyphStandaloneInputModuleDeactivateModule : GlyphOp
	{
		// Filled from the socket on each run. No other data is read.
		public StandaloneInputModule _refTarget = null;
		[GlyphDataSocket( typeof(StandaloneInputModule), true, "StandaloneInputModule", (string)null, false, true, false, hasPriority = true )]
		public GlyphDataSocket _refTargetSocket;

		public override GlyphExecutionPlug[] Execute( object addl = null )
		{
			if ( !_refTargetSocket.isItemActive )
				throw new GlyphInvalidDataException( _refTargetSocket ) ;
			_refTarget = _refTargetSocket.GetData<StandaloneInputModule>();

			// The mirror of the ActivateModule node, with the same precondition on the socket.
			_refTarget.DeactivateModule();

			return base.Execute( addl );
		}

		public override string GetTooltip()
		{
			return "Void StandaloneInputModule.DeactivateModule()\r\n\r\nSee BaseInputModule.\r\n\r\n";
		}
	}

	//ForceModuleActive_Get
	//bool forceModuleActive
	[GlyphSupportsPlug( new Type[ 1 ]{ typeof(StandaloneInputModule) } )]
	[GlyphSupportsSocket( new Type[ 1 ]{ typeof(bool) } )]
	[GlyphNode("UI/StandaloneInputModule/ForceModuleActive", functionSignature = "ForceModuleActive_Get")]
	public class GlyphStandaloneInputModuleForceModuleActive_Get : GlyphNoOp
	{
		public StandaloneInputModule _refTarget = null;
		[GlyphDataSocket( typeof(StandaloneInputModule), true, "StandaloneInputModule", (string)null, false, true, false, hasPriority = true )]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug( typeof(bool), "forceModuleActive_GetData", true, "forceModuleActive", false, false )]
		public GlyphDataPlug forceModuleActivePlug;
		// Read-only access to forceModuleActive, returned boxed as object. No node shown here sets
		// this flag.
		public object forceModuleActive_GetData()
		{
			if ( !_refTargetSocket.isItemActive )
				throw new GlyphInvalidDataException( _refTargetSocket ) ;
			_refTarget = _refTargetSocket.GetData<StandaloneInputModule>();

			return _refTarget.forceModuleActive;
		}

		public override string GetTooltip()
		{
			return "forceModuleActive\r\n\r\nForce this module to be active.\r\n\r\n";
		}
	}
}
