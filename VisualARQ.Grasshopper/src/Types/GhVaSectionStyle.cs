namespace VisualARQ.Grasshopper.Types
{
	/// <summary>
	/// Represents a gh wrapper for natives 'VaStyle' derived object.
	/// </summary>
	public class GhVaSectionStyle : GhVaStyle
	{
		#region Public constructors

		/// <summary> Initializes a new object. </summary>
		public GhVaSectionStyle( TbDbObjectId objectId ) : base( objectId ) {}

		/// <summary> Initializes a new empty object. </summary>
		public GhVaSectionStyle( TbDbHandle h, string name ) : base( h, name )
		{
		}

		/// <summary> Initializes a new empty object. </summary>
		public GhVaSectionStyle() : base() {}

		#endregion

		#region Public members

		/// <summary> The Grasshopper type name of the current instance. </summary>
		public override string TypeName { get { return "Section Style"; } }

		public override bool CastFrom( object pObject )
		{
			return base.CastFrom( pObject );
		}

		/// <summary>instantiate inherited instance</summary>
		public override GhVaStyle Instantiate( TbDbObjectId id )
		{
			// Builds the section-style subtype so that shared style code gets the right wrapper
			// for an id.
			return new GhVaSectionStyle( id );
		}

		#endregion

		#region Protected methods

		/// <summary>
		/// Fills pId with the section style table id of the given database and returns the same
		/// pointer so the call can be chained.
		/// </summary>
		protected override unsafe TbDbObjectId* GetTableID( TbDbObjectId* pId, TbDbDatabase* pDatabase )
		{
			*pId = default( TbDbObjectId );
			Module1.vadbGetSectionStyleTableId( pId, pDatabase );
			return pId;
		}

		#endregion
	}
}
