using GH_IO.Serialization;
using Grasshopper.Kernel;

using System.Linq;
using System.Runtime.InteropServices;

using Toolbox.Grasshopper;

namespace VisualARQ.Grasshopper.Types
{
	/**
	<summary>Wrapper for a VisualARQ door style.</summary>
	*/
	public class GhVaDoorStyle : GhVaStyle
	{
		/* Constructors */
		#region === CONSTRUCTION ======================================

		/** <summary>Initializes an instance of the 
		<see cref="GhVaDoorStyle">GhVaDoorStyle</see> derived class
		cast from its unique identifier.</summary>

		<param name="objectId"><para><see cref="TbDbObjectId">TbDbObjectId</see>.</para></param>
		*/
		public GhVaDoorStyle(TbDbObjectId objectId) : base(objectId) { }

		/**
		<summary>Initializes an instance of the 
		<see cref="GhVaDoorStyle">GhVaDoorStyle</see> derived class
		cast from its unique TB handle and name.</summary>

		<param name="h"><para><see cref="TbDbHandle">TbDbHandle</see>.</para></param>
		<param name="name">Name of the style.</param>
		*/
		public GhVaDoorStyle(TbDbHandle h, string name) : base(h, name) { }

		/** <summary>Initializes an instance of the 
		<see cref="GhVaDoorStyle">GhVaDoorStyle</see> derived class
		from <b>nothing</b>.</summary>
		*/
		public GhVaDoorStyle() { }
		#endregion // CONSTRUCTION

		/* Interface */
		#region === INTERFACE =========================================

		/** <summary>Name of the type.</summary>*/
		public override string TypeName { get => "Door Style"; }

		/** <summary>This method takes the data that is encapsulated by a
		<see cref="GH_Goo">goo wrapper</see> (currently referenced by 
		<i>this</i>) and attempts to expose it as a different type.</summary>
		
		<param name="pObject"></param>
		*/
		[return: MarshalAs(UnmanagedType.U1)]
		public override bool CastFrom(object pObject)
		{
			// Adds nothing to the base conversion. It is overridden only to carry the one-byte
			// bool marshalling attribute.
			var rc = base.CastFrom(pObject);
			return rc;
		}

		/** <inheritdoc/>
 
		*/
		public override GhVaStyle Instantiate(TbDbObjectId id) =>
			 new GhVaDoorStyle(id);
		#endregion // INTERFACE

		/* Implementation */
		#region === IMPLEMENTATION ====================================

		/** <inheritdoc/>

		*/
		protected override unsafe TbDbObjectId* GetTableID
			(TbDbObjectId* e, TbDbDatabase* pDatabase)
		{
			// Module1.dgd runs on e before the table lookup fills it; the lookup then writes the
			// door style table id into that same storage, and that storage is returned.
			Module1.dgd(e);
			// The door-specific step is choosing the door style table. Other style types differ at
			// this call.
			Module1.vadbGetDoorStyleTableId(e, pDatabase, true);
			return e;
		}
		#endregion // IMPLEMENTATION
	}
}
