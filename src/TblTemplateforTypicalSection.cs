/*
 * Maps dbo.TblTemplateforTypicalSection, a link row pairing a template component with a typical
 * section by id.
 */
namespace GALBERIX
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	[Table(Name="dbo.TblTemplateforTypicalSection")]
	public class TblTemplateforTypicalSection
	{
		private EntityRef<TblTemplateComponent> _TblTemplateComponent;

		[Column(DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.OnInsert)]
		public int Id { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int TemplateId { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int TypicalSectionId { get; set; }

		/// <summary>
		/// Only the template side has navigation, which is read-only and resolves against
		/// TblTemplateComponent.ID; TypicalSectionId stays a bare key.
		/// </summary>
		[Association(Name="TblTemplateComponent_TblTemplateforTypicalSection", Storage="_TblTemplateComponent", ThisKey="TemplateId", OtherKey="ID", IsForeignKey=true)]
		public TblTemplateComponent TblTemplateComponent
		{
			get { return this._TblTemplateComponent.Entity; }
		}
	}
}
