/*
 * Exposes members of Unity's UI VertexHelper, VerticalLayoutGroup and Canvas as graph nodes, one
 * class per property read, property write or method call. The property-read nodes derive from
 * GlyphNoOp and compute lazily: the method named in the data plug attribute reads the target
 * socket and the live Unity property each time it is asked. Action nodes derive from GlyphOp and
 * work in Execute: they require an active target socket, take optional arguments from sockets or
 * keep the previous run's value in local_ fields, call Unity, then return base.Execute(addl).
 * Outputs of action nodes are stored in fields during Execute and handed out later by their plug
 * methods, so they hold nothing useful until Execute has run.
 */
namespace MiveRel.GlyphHammer
{
	// GLYPH: VertexHelper CurrentVertCount GET
	[GlyphSupportsPlug(typeof(global::UnityEngine.UI.VertexHelper))]
	[GlyphSupportsSocket(typeof(int))]
	[GlyphNode("UI/VertexHelper/CurrentVertCount", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "CurrentVertCount_Get")]
	public class GlyphVertexHelperCurrentVertCount_Get : GlyphNoOp
	{
		/// <summary>
		/// Holds the VertexHelper last taken from the socket; it is overwritten on every data
		/// request, so it is not a cache to rely on between calls.
		/// </summary>
		public global::UnityEngine.UI.VertexHelper _refTarget;
		/// <summary>
		/// Required input: the getter throws GlyphInvalidDataException when this socket has no
		/// active item, instead of falling back to whatever _refTarget held before.
		/// </summary>
		[GlyphDataSocketAttribute(typeof(global::UnityEngine.UI.VertexHelper), true, "VertexHelper", (string)null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		/// <summary>
		/// Output plug; the attribute names currentVertCount_GetData by string, so that method's
		/// name and this string must be changed together.
		/// </summary>
		[GlyphDataPlugAttribute(typeof(int), "currentVertCount_GetData", true, "currentVertCount", false, false)]
		public GlyphDataPlug currentVertCountPlug;

		/// <summary>
		/// Evaluated on demand rather than during flow execution: every call re-reads the socket
		/// and the live vertex count, so two calls around a buffer change can return different
		/// numbers.
		/// </summary>
		public object currentVertCount_GetData()
		{
			// The check comes before GetData so a missing input is reported as
			// GlyphInvalidDataException naming this socket.
			if (!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);

			_refTarget = _refTargetSocket.GetData<global::UnityEngine.UI.VertexHelper>();

			// The int is boxed on return, so the caller gets a snapshot of the count at the moment
			// of the request.
			int ret = _refTarget.currentVertCount;

			return ret;
		}

		public override string GetTooltip()
		{
			// Tooltip text is the member name or signature, a blank line, then the description,
			// joined with CRLF line breaks.
			return
				"currentVertCount\r\n" +
				"\r\n" +
				"Current number of vertices in the buffer.\r\n" +
				"\r\n";
		}
	}
	// GLYPH: VertexHelper Dispose
	[GlyphSupportsPlug(typeof(global::UnityEngine.UI.VertexHelper))]
	[GlyphNode("UI/VertexHelper/Dispose", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Dispose ()")]
	public class GlyphVertexHelperDispose : GlyphOp
	{
		/// <summary>
		/// After Execute this still references the helper that was just disposed.
		/// </summary>
		public global::UnityEngine.UI.VertexHelper _refTarget;
		[GlyphDataSocketAttribute(typeof(global::UnityEngine.UI.VertexHelper), true, "VertexHelper", (string)null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;


		/// <summary>
		/// Same required-target check as the getters; an inactive socket throws before Dispose can
		/// be reached.
		/// </summary>
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);

			_refTarget = _refTargetSocket.GetData<global::UnityEngine.UI.VertexHelper>();

			// The Unity call finishes before base.Execute runs, so anything base.Execute sets in
			// motion sees the helper already disposed.
			_refTarget.Dispose();

			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return
				"Void VertexHelper.Dispose()\r\n" +
				"\r\n" +
				"Cleanup allocated memory.\r\n" +
				"\r\n";
		}
	}
	// GLYPH: VertexHelper FillMesh
	[GlyphSupportsPlug(typeof(global::UnityEngine.UI.VertexHelper),typeof(global::UnityEngine.Mesh))]
	[GlyphNode("UI/VertexHelper/FillMesh", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "FillMesh (mesh)")]
	public class GlyphVertexHelperFillMesh : GlyphOp
	{
		public global::UnityEngine.UI.VertexHelper _refTarget;
		[GlyphDataSocketAttribute(typeof(global::UnityEngine.UI.VertexHelper), true, "VertexHelper", (string)null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		/// <summary>
		/// Mesh argument kept across runs: with no active socket the mesh from the previous Execute
		/// is reused, and before any connected run it is null.
		/// </summary>
		public global::UnityEngine.Mesh local_mesh;
		/// <summary>
		/// Unlike the int sockets elsewhere here, this attribute passes null instead of a local
		/// field name as its fourth argument.
		/// </summary>
		[GlyphDataSocketAttribute(typeof(global::UnityEngine.Mesh), true, "mesh", (string)null, false, true, false)]
		public GlyphDataSocket meshSocket;


		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);

			_refTarget = _refTargetSocket.GetData<global::UnityEngine.UI.VertexHelper>();

			// Optional input: skipping the read keeps local_mesh from the prior run rather than
			// clearing it.
			if (meshSocket.isItemActive)
				local_mesh = meshSocket.GetData<global::UnityEngine.Mesh>();

			// Nothing is returned; the result exists only in the Mesh object passed in, which the
			// tooltip says is filled with the stream data.
			_refTarget.FillMesh(local_mesh);

			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return
				"Void VertexHelper.FillMesh(Mesh mesh)\r\n" +
				"\r\n" +
				"Fill the given mesh with the stream data.\r\n" +
				"\r\n" +
				"mesh" +
				"\r\n";
		}
	}
	// GLYPH: VertexHelper PopulateUIVertex
	[GlyphSupportsPlug(typeof(global::UnityEngine.UI.VertexHelper),typeof(int))]
	[GlyphSupportsSocket(typeof(global::UnityEngine.UIVertex))]
	[GlyphNode("UI/VertexHelper/PopulateUIVertex", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "PopulateUIVertex (vertex, i)")]
	public class GlyphVertexHelperPopulateUIVertex : GlyphOp
	{
		public global::UnityEngine.UI.VertexHelper _refTarget;
		[GlyphDataSocketAttribute(typeof(global::UnityEngine.UI.VertexHelper), true, "VertexHelper", (string)null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		/// <summary>
		/// Index fallback kept across runs: a run with i=3 followed by a run with the socket
		/// inactive reads index 3 again, and a node never given i uses 0.
		/// </summary>
		public int local_i;
		/// <summary>
		/// The fourth attribute argument names local_i by string, so renaming the field requires
		/// changing this string too.
		/// </summary>
		[GlyphDataSocketAttribute(typeof(int), true, "i", "local_i", false, true, false)]
		public GlyphDataSocket iSocket;

		/// <summary>
		/// Output served by vertexGetData; it reports vertexValue as left by the most recent
		/// Execute.
		/// </summary>
		[GlyphDataPlugAttribute(typeof(global::UnityEngine.UIVertex), "vertexGetData", true, "vertex", false, false)]
		public GlyphDataPlug vertexPlug;

		/// <summary>
		/// Passed by ref to PopulateUIVertex so Unity writes into it in place; it stays
		/// default(UIVertex) until the first Execute.
		/// </summary>
		public global::UnityEngine.UIVertex vertexValue;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);

			_refTarget = _refTargetSocket.GetData<global::UnityEngine.UI.VertexHelper>();

			if (iSocket.isItemActive)
				local_i = iSocket.GetData<int>();

			// The ref argument is why vertexValue is a field rather than a local: the filled
			// vertex must outlive Execute for the plug to return it.
			_refTarget.PopulateUIVertex(ref vertexValue, local_i);

			return base.Execute(addl);
		}

		/// <summary>
		/// Returns a boxed copy of the struct, so consumers cannot alter vertexValue through it;
		/// called before any Execute it yields a default vertex.
		/// </summary>
		public object vertexGetData()
		{
			return vertexValue;
		}

		public override string GetTooltip()
		{
			return
				"Void VertexHelper.PopulateUIVertex(UIVertex& vertex, Int i)\r\n" +
				"\r\n" +
				"Fill a UIVertex with data from index i of the stream.\r\n" +
				"\r\n" +
				"vertexVertex to populate.\r\n" +
				"iIndex to populate from." +
				"\r\n";
		}
	}
	// GLYPH: VertexHelper SetUIVertex
	[GlyphSupportsPlug(typeof(global::UnityEngine.UI.VertexHelper),typeof(global::UnityEngine.UIVertex),typeof(int))]
	[GlyphNode("UI/VertexHelper/SetUIVertex", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SetUIVertex (vertex, i)")]
	public class GlyphVertexHelperSetUIVertex : GlyphOp
	{
		public global::UnityEngine.UI.VertexHelper _refTarget;
		[GlyphDataSocketAttribute(typeof(global::UnityEngine.UI.VertexHelper), true, "VertexHelper", (string)null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		/// <summary>
		/// Vertex to write; an inactive socket leaves the previous run's vertex in place, or
		/// default(UIVertex) if none was ever read.
		/// </summary>
		public global::UnityEngine.UIVertex local_vertex;
		[GlyphDataSocketAttribute(typeof(global::UnityEngine.UIVertex), true, "vertex", (string)null, false, true, false)]
		public GlyphDataSocket vertexSocket;

		public int local_i;
		[GlyphDataSocketAttribute(typeof(int), true, "i", "local_i", false, true, false)]
		public GlyphDataSocket iSocket;


		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);

			_refTarget = _refTargetSocket.GetData<global::UnityEngine.UI.VertexHelper>();

			// Both arguments are read independently: if only iSocket is active, the vertex stored
			// from an earlier run is written at the new index.
			if (vertexSocket.isItemActive)
				local_vertex = vertexSocket.GetData<global::UnityEngine.UIVertex>();

			if (iSocket.isItemActive)
				local_i = iSocket.GetData<int>();

			// Writes into the helper's stream at local_i; the node returns nothing, so the change
			// is seen only through the helper.
			_refTarget.SetUIVertex(local_vertex, local_i);

			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return
				"Void VertexHelper.SetUIVertex(UIVertex vertex, Int i)\r\n" +
				"\r\n" +
				"Set a UIVertex at the given index.\r\n" +
				"\r\n" +
				"vertex\r\n" +
				"i" +
				"\r\n";
		}
	}
	// GLYPH: VerticalLayoutGroup CalculateLayoutInputHorizontal
	[GlyphSupportsPlug(typeof(global::UnityEngine.UI.VerticalLayoutGroup))]
	[GlyphNode("UI/VerticalLayoutGroup/CalculateLayoutInputHorizontal", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "CalculateLayoutInputHorizontal ()")]
	public class GlyphVerticalLayoutGroupCalculateLayoutInputHorizontal : GlyphOp
	{
		public global::UnityEngine.UI.VerticalLayoutGroup _refTarget;
		[GlyphDataSocketAttribute(typeof(global::UnityEngine.UI.VerticalLayoutGroup), true, "VerticalLayoutGroup", (string)null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;


		/// <summary>
		/// Runs the horizontal input pass directly on the group from the socket; the node imposes
		/// no order, so sequencing it against the other three layout nodes is left to the graph.
		/// </summary>
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);

			_refTarget = _refTargetSocket.GetData<global::UnityEngine.UI.VerticalLayoutGroup>();

			// No arguments and no outputs; the node's only effect is this call on the group.
			_refTarget.CalculateLayoutInputHorizontal();

			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return
				"Void VerticalLayoutGroup.CalculateLayoutInputHorizontal()\r\n" +
				"\r\n" +
				"Called by the layout system.\r\n" +
				"\r\n";
		}
	}
	// GLYPH: VerticalLayoutGroup CalculateLayoutInputVertical
	[GlyphSupportsPlug(typeof(global::UnityEngine.UI.VerticalLayoutGroup))]
	[GlyphNode("UI/VerticalLayoutGroup/CalculateLayoutInputVertical", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "CalculateLayoutInputVertical ()")]
	public class GlyphVerticalLayoutGroupCalculateLayoutInputVertical : GlyphOp
	{
		public global::UnityEngine.UI.VerticalLayoutGroup _refTarget;
		[GlyphDataSocketAttribute(typeof(global::UnityEngine.UI.VerticalLayoutGroup), true, "VerticalLayoutGroup", (string)null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;


		/// <summary>
		/// Vertical counterpart of the horizontal input node, with the same required-target check
		/// and no outputs.
		/// </summary>
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);

			_refTarget = _refTargetSocket.GetData<global::UnityEngine.UI.VerticalLayoutGroup>();

			_refTarget.CalculateLayoutInputVertical();

			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return
				"Void VerticalLayoutGroup.CalculateLayoutInputVertical()\r\n" +
				"\r\n" +
				"Called by the layout system.\r\n" +
				"\r\n";
		}
	}
	// GLYPH: VerticalLayoutGroup SetLayoutHorizontal
	[GlyphSupportsPlug(typeof(global::UnityEngine.UI.VerticalLayoutGroup))]
	[GlyphNode("UI/VerticalLayoutGroup/SetLayoutHorizontal", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SetLayoutHorizontal ()")]
	public class GlyphVerticalLayoutGroupSetLayoutHorizontal : GlyphOp
	{
		public global::UnityEngine.UI.VerticalLayoutGroup _refTarget;
		[GlyphDataSocketAttribute(typeof(global::UnityEngine.UI.VerticalLayoutGroup), true, "VerticalLayoutGroup", (string)null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;


		/// <summary>
		/// Applies the horizontal layout on the group from the socket; like the other layout nodes
		/// it throws if that socket is inactive.
		/// </summary>
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);

			_refTarget = _refTargetSocket.GetData<global::UnityEngine.UI.VerticalLayoutGroup>();

			_refTarget.SetLayoutHorizontal();

			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return
				"Void VerticalLayoutGroup.SetLayoutHorizontal()\r\n" +
				"\r\n" +
				"Called by the layout system.\r\n" +
				"\r\n";
		}
	}
	// GLYPH: VerticalLayoutGroup SetLayoutVertical
	[GlyphSupportsPlug(typeof(global::UnityEngine.UI.VerticalLayoutGroup))]
	[GlyphNode("UI/VerticalLayoutGroup/SetLayoutVertical", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SetLayoutVertical ()")]
	public class GlyphVerticalLayoutGroupSetLayoutVertical : GlyphOp
	{
		public global::UnityEngine.UI.VerticalLayoutGroup _refTarget;
		[GlyphDataSocketAttribute(typeof(global::UnityEngine.UI.VerticalLayoutGroup), true, "VerticalLayoutGroup", (string)null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;


		/// <summary>
		/// Applies the vertical layout; the node stores nothing but the group reference it last
		/// read.
		/// </summary>
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);

			_refTarget = _refTargetSocket.GetData<global::UnityEngine.UI.VerticalLayoutGroup>();

			_refTarget.SetLayoutVertical();

			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return
				"Void VerticalLayoutGroup.SetLayoutVertical()\r\n" +
				"\r\n" +
				"Called by the layout system.\r\n" +
				"\r\n";
		}
	}
	// GLYPH: Canvas AdditionalShaderChannels GET
	[GlyphSupportsPlug(typeof(global::UnityEngine.Canvas))]
	[GlyphSupportsSocket(typeof(global::UnityEngine.AdditionalCanvasShaderChannels))]
	[GlyphNode("UI/Canvas/AdditionalShaderChannels", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "AdditionalShaderChannels_Get")]
	public class GlyphCanvasAdditionalShaderChannels_Get : GlyphNoOp
	{
		public global::UnityEngine.Canvas _refTarget;
		[GlyphDataSocketAttribute(typeof(global::UnityEngine.Canvas), true, "Canvas", (string)null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlugAttribute(typeof(global::UnityEngine.AdditionalCanvasShaderChannels), "additionalShaderChannels_GetData", true, "additionalShaderChannels", false, false)]
		public GlyphDataPlug additionalShaderChannelsPlug;

		/// <summary>
		/// Returns the current value boxed as object; the tooltip calls it a mask, so one value may
		/// combine several channels.
		/// </summary>
		public object additionalShaderChannels_GetData()
		{
			if (!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);

			_refTarget = _refTargetSocket.GetData<global::UnityEngine.Canvas>();

			global::UnityEngine.AdditionalCanvasShaderChannels ret = _refTarget.additionalShaderChannels;

			return ret;
		}

		public override string GetTooltip()
		{
			return
				"additionalShaderChannels\r\n" +
				"\r\n" +
				"Get or set the mask of additional shader channels to be used when creating the Canvas mesh.\r\n" +
				"\r\n";
		}
	}
	// GLYPH: Canvas AdditionalShaderChannels SET
	[GlyphSupportsPlug(typeof(global::UnityEngine.Canvas),typeof(global::UnityEngine.AdditionalCanvasShaderChannels))]
	[GlyphNode("UI/Canvas/AdditionalShaderChannels", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "AdditionalShaderChannels_Set")]
	public class GlyphCanvasAdditionalShaderChannels : GlyphOp
	{
		public global::UnityEngine.Canvas _refTarget;
		[GlyphDataSocketAttribute(typeof(global::UnityEngine.Canvas), true, "Canvas", (string)null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		/// <summary>
		/// Fallback mask when the socket is inactive; before any read it is the enum's zero value,
		/// so an unconnected first run writes 0 to the canvas.
		/// </summary>
		public global::UnityEngine.AdditionalCanvasShaderChannels local_additionalShaderChannels;
		/// <summary>
		/// The fourth argument names local_additionalShaderChannels by string and must follow any
		/// rename of that field.
		/// </summary>
		[GlyphDataSocketAttribute(typeof(global::UnityEngine.AdditionalCanvasShaderChannels), true, "additionalShaderChannels", "local_additionalShaderChannels", false, true, false)]
		public GlyphDataSocket additionalShaderChannelsSocket;


		/// <summary>
		/// Shares its node path with the GET node; only the class, base type and the _Set function
		/// signature tell them apart.
		/// </summary>
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);

			_refTarget = _refTargetSocket.GetData<global::UnityEngine.Canvas>();

			if (additionalShaderChannelsSocket.isItemActive)
				local_additionalShaderChannels = additionalShaderChannelsSocket.GetData<global::UnityEngine.AdditionalCanvasShaderChannels>();

			// Assigns unconditionally, so an inactive value socket still writes the retained local
			// value rather than leaving the canvas unchanged.
			_refTarget.additionalShaderChannels = local_additionalShaderChannels;

			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return
				"additionalShaderChannels\r\n" +
				"\r\n" +
				"Get or set the mask of additional shader channels to be used when creating the Canvas mesh.\r\n" +
				"\r\n";
		}
	}
	// GLYPH: Canvas CachedSortingLayerValue GET
	[GlyphSupportsPlug(typeof(global::UnityEngine.Canvas))]
	[GlyphSupportsSocket(typeof(int))]
	[GlyphNode("UI/Canvas/CachedSortingLayerValue", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "CachedSortingLayerValue_Get")]
	public class GlyphCanvasCachedSortingLayerValue_Get : GlyphNoOp
	{
		public global::UnityEngine.Canvas _refTarget;
		[GlyphDataSocketAttribute(typeof(global::UnityEngine.Canvas), true, "Canvas", (string)null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlugAttribute(typeof(int), "cachedSortingLayerValue_GetData", true, "cachedSortingLayerValue", false, false)]
		public GlyphDataPlug cachedSortingLayerValuePlug;

		/// <summary>
		/// Computed per request like the other getters, re-reading both the socket and the canvas
		/// each time.
		/// </summary>
		public object cachedSortingLayerValue_GetData()
		{
			if (!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);

			_refTarget = _refTargetSocket.GetData<global::UnityEngine.Canvas>();

			// The value is read from Unity at request time; the node keeps no copy of it.
			int ret = _refTarget.cachedSortingLayerValue;

			return ret;
		}

		public override string GetTooltip()
		{
			return
				"cachedSortingLayerValue\r\n" +
				"\r\n" +
				"Cached calculated value based upon SortingLayerID.\r\n" +
				"\r\n";
		}
	}
	// GLYPH: Canvas ForceUpdateCanvases
	[GlyphNode("UI/Canvas/ForceUpdateCanvases", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ForceUpdateCanvases ()")]
	public class GlyphCanvasForceUpdateCanvases : GlyphOp
	{
		/// <summary>
		/// Static call with no sockets, so the node needs no target and cannot throw
		/// GlyphInvalidDataException.
		/// </summary>
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			global::UnityEngine.Canvas.ForceUpdateCanvases();

			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return
				"Void Canvas.ForceUpdateCanvases()\r\n" +
				"\r\n" +
				"Force all canvases to update their content.\r\n" +
				"\r\n";
		}
	}
	// GLYPH: Canvas GetDefaultCanvasMaterial
	[GlyphSupportsSocket(typeof(global::UnityEngine.Material))]
	[GlyphNode("UI/Canvas/GetDefaultCanvasMaterial", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetDefaultCanvasMaterial ()")]
	public class GlyphCanvasGetDefaultCanvasMaterial : GlyphOp
	{
		/// <summary>
		/// Null until Execute runs; afterwards ResultGetData returns the material fetched by the
		/// most recent run.
		/// </summary>
		public global::UnityEngine.Material retValue;

		[GlyphDataPlugAttribute(typeof(global::UnityEngine.Material), "ResultGetData", true, "Material", false, false)]
		public GlyphDataPlug result;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// Fetched during flow execution, not on data request, unlike the property getters in
			// this namespace.
			retValue = global::UnityEngine.Canvas.GetDefaultCanvasMaterial();

			return base.Execute(addl);
		}

		/// <summary>
		/// Reading this plug before the node has executed yields null.
		/// </summary>
		public object ResultGetData()
		{
			return retValue;
		}

		public override string GetTooltip()
		{
			return
				"Material Canvas.GetDefaultCanvasMaterial()\r\n" +
				"\r\n" +
				"Returns the default material that can be used for rendering normal elements on the Canvas.\r\n" +
				"\r\n";
		}
	}
	// GLYPH: Canvas GetETC1SupportedCanvasMaterial
	[GlyphSupportsSocket(typeof(global::UnityEngine.Material))]
	[GlyphNode("UI/Canvas/GetETC1SupportedCanvasMaterial", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetETC1SupportedCanvasMaterial ()")]
	public class GlyphCanvasGetETC1SupportedCanvasMaterial : GlyphOp
	{
		/// <summary>
		/// Null until Execute runs; holds the material from the latest run for ResultGetData.
		/// </summary>
		public global::UnityEngine.Material retValue;

		[GlyphDataPlugAttribute(typeof(global::UnityEngine.Material), "ResultGetData", true, "Material", false, false)]
		public GlyphDataPlug result;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// Fetched once per Execute; repeated plug reads between runs return the same
			// reference.
			retValue = global::UnityEngine.Canvas.GetETC1SupportedCanvasMaterial();

			return base.Execute(addl);
		}

		public object ResultGetData()
		{
			return retValue;
		}

		public override string GetTooltip()
		{
			return
				"Material Canvas.GetETC1SupportedCanvasMaterial()\r\n" +
				"\r\n" +
				"Gets or generates the ETC1 Material.\r\n" +
				"\r\n" +
				"The generated ETC1 Material from the Canvas.\r\n";
		}
	}
	// GLYPH: Canvas IsRootCanvas GET
	[GlyphSupportsPlug(typeof(global::UnityEngine.Canvas))]
	[GlyphSupportsSocket(typeof(bool))]
	[GlyphNode("UI/Canvas/IsRootCanvas", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "IsRootCanvas_Get")]
	public class GlyphCanvasIsRootCanvas_Get : GlyphNoOp
	{
		public global::UnityEngine.Canvas _refTarget;
		[GlyphDataSocketAttribute(typeof(global::UnityEngine.Canvas), true, "Canvas", (string)null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlugAttribute(typeof(bool), "isRootCanvas_GetData", true, "isRootCanvas", false, false)]
		public GlyphDataPlug isRootCanvasPlug;

		/// <summary>
		/// Evaluated on each request; the boolean is boxed on return.
		/// </summary>
		public object isRootCanvas_GetData()
		{
			if (!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);

			_refTarget = _refTargetSocket.GetData<global::UnityEngine.Canvas>();

			// Reflects the canvas as it is at request time, so a reparented canvas can report
			// differently on the next call.
			bool ret = _refTarget.isRootCanvas;

			return ret;
		}

		public override string GetTooltip()
		{
			return
				"isRootCanvas\r\n" +
				"\r\n" +
				"Is this the root Canvas?\r\n" +
				"\r\n";
		}
	}
	// GLYPH: Canvas NormalizedSortingGridSize GET
	[GlyphSupportsPlug(typeof(global::UnityEngine.Canvas))]
	[GlyphSupportsSocket(typeof(float))]
	[GlyphNode("UI/Canvas/NormalizedSortingGridSize", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "NormalizedSortingGridSize_Get")]
	public class GlyphCanvasNormalizedSortingGridSize_Get : GlyphNoOp
	{
		public global::UnityEngine.Canvas _refTarget;
		[GlyphDataSocketAttribute(typeof(global::UnityEngine.Canvas), true, "Canvas", (string)null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlugAttribute(typeof(float), "normalizedSortingGridSize_GetData", true, "normalizedSortingGridSize", false, false)]
		public GlyphDataPlug normalizedSortingGridSizePlug;

		/// <summary>
		/// Evaluated on each request, re-reading the target socket every time.
		/// </summary>
		public object normalizedSortingGridSize_GetData()
		{
			if (!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);

			_refTarget = _refTargetSocket.GetData<global::UnityEngine.Canvas>();

			float ret = _refTarget.normalizedSortingGridSize;

			return ret;
		}

		public override string GetTooltip()
		{
			return
				"normalizedSortingGridSize\r\n" +
				"\r\n" +
				"The normalized grid size that the canvas will split the renderable area into.\r\n" +
				"\r\n";
		}
	}
	// GLYPH: Canvas NormalizedSortingGridSize SET
	[GlyphSupportsPlug(typeof(global::UnityEngine.Canvas),typeof(float))]
	[GlyphNode("UI/Canvas/NormalizedSortingGridSize", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "NormalizedSortingGridSize_Set")]
	public class GlyphCanvasNormalizedSortingGridSize : GlyphOp
	{
		public global::UnityEngine.Canvas _refTarget;
		[GlyphDataSocketAttribute(typeof(global::UnityEngine.Canvas), true, "Canvas", (string)null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		/// <summary>
		/// Fallback when the socket is inactive; a first run with nothing connected writes 0.0f,
		/// the field default.
		/// </summary>
		public float local_normalizedSortingGridSize;
		[GlyphDataSocketAttribute(typeof(float), true, "normalizedSortingGridSize", "local_normalizedSortingGridSize", false, true, false)]
		public GlyphDataSocket normalizedSortingGridSizeSocket;


		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);

			_refTarget = _refTargetSocket.GetData<global::UnityEngine.Canvas>();

			// Optional input: without it the value from the previous run is written again.
			if (normalizedSortingGridSizeSocket.isItemActive)
				local_normalizedSortingGridSize = normalizedSortingGridSizeSocket.GetData<float>();

			// Written without range checks in this node; whatever float arrived is passed to
			// Unity.
			_refTarget.normalizedSortingGridSize = local_normalizedSortingGridSize;

			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return
				"normalizedSortingGridSize\r\n" +
				"\r\n" +
				"The normalized grid size that the canvas will split the renderable area into.\r\n" +
				"\r\n";
		}
	}
	// GLYPH: Canvas OverridePixelPerfect GET
	[GlyphSupportsPlug(typeof(global::UnityEngine.Canvas))]
	[GlyphSupportsSocket(typeof(bool))]
	[GlyphNode("UI/Canvas/OverridePixelPerfect", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "OverridePixelPerfect_Get")]
	public class GlyphCanvasOverridePixelPerfect_Get : GlyphNoOp
	{
		public global::UnityEngine.Canvas _refTarget;
		[GlyphDataSocketAttribute(typeof(global::UnityEngine.Canvas), true, "Canvas", (string)null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlugAttribute(typeof(bool), "overridePixelPerfect_GetData", true, "overridePixelPerfect", false, false)]
		public GlyphDataPlug overridePixelPerfectPlug;

		/// <summary>
		/// Evaluated on each request and boxed as object on return.
		/// </summary>
		public object overridePixelPerfect_GetData()
		{
			if (!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);

			_refTarget = _refTargetSocket.GetData<global::UnityEngine.Canvas>();

			bool ret = _refTarget.overridePixelPerfect;

			return ret;
		}

		public override string GetTooltip()
		{
			return
				"overridePixelPerfect\r\n" +
				"\r\n" +
				"Allows for nested canvases to override pixelPerfect settings inherited from parent canvases.\r\n" +
				"\r\n";
		}
	}
	// GLYPH: Canvas OverridePixelPerfect SET
	[GlyphSupportsPlug(typeof(global::UnityEngine.Canvas),typeof(bool))]
	[GlyphNode("UI/Canvas/OverridePixelPerfect", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "OverridePixelPerfect_Set")]
	public class GlyphCanvasOverridePixelPerfect : GlyphOp
	{
		public global::UnityEngine.Canvas _refTarget;
		[GlyphDataSocketAttribute(typeof(global::UnityEngine.Canvas), true, "Canvas", (string)null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		/// <summary>
		/// Fallback value; a first run with the socket inactive writes false, the field default.
		/// </summary>
		public bool local_overridePixelPerfect;
		[GlyphDataSocketAttribute(typeof(bool), true, "overridePixelPerfect", "local_overridePixelPerfect", false, true, false)]
		public GlyphDataSocket overridePixelPerfectSocket;


		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);

			_refTarget = _refTargetSocket.GetData<global::UnityEngine.Canvas>();

			// When inactive, the previous run's flag is kept and written again below.
			if (overridePixelPerfectSocket.isItemActive)
				local_overridePixelPerfect = overridePixelPerfectSocket.GetData<bool>();

			// Assigned on every Execute, so this node always sets the flag, even when no value
			// socket is connected.
			_refTarget.overridePixelPerfect = local_overridePixelPerfect;

			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return
				"overridePixelPerfect\r\n" +
				"\r\n" +
				"Allows for nested canvases to override pixelPerfect settings inherited from parent canvases.\r\n" +
				"\r\n";
		}
	}
	// GLYPH: Canvas OverrideSorting GET
	[GlyphSupportsPlug(typeof(global::UnityEngine.Canvas))]
	[GlyphSupportsSocket(typeof(bool))]
	[GlyphNode("UI/Canvas/OverrideSorting", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "OverrideSorting_Get")]
	public class GlyphCanvasOverrideSorting_Get : GlyphNoOp
	{
		public global::UnityEngine.Canvas _refTarget;
		[GlyphDataSocketAttribute(typeof(global::UnityEngine.Canvas), true, "Canvas", (string)null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlugAttribute(typeof(bool), "overrideSorting_GetData", true, "overrideSorting", false, false)]
		public GlyphDataPlug overrideSortingPlug;

		/// <summary>
		/// Evaluated on each request; like every getter here it throws when the Canvas socket is
		/// inactive.
		/// </summary>
		public object overrideSorting_GetData()
		{
			if (!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);

			_refTarget = _refTargetSocket.GetData<global::UnityEngine.Canvas>();

			// Read from the live canvas at request time and returned boxed.
			bool ret = _refTarget.overrideSorting;

			return ret;
		}

		public override string GetTooltip()
		{
			return
				"overrideSorting\r\n" +
				"\r\n" +
				"Override the sorting of canvas.\r\n" +
				"\r\n";
		}
	}
}
