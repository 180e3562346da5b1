/*
 * Option item with plain fields, each one exposed through a property that stores and returns it.
 */
namespace SelneRo.Edu.Maui.Models
{
    public class OptionListItem
	{
		private int id;
		public int ID
		{
			get { return id; }
			set { id = value; }
		}

		/// <summary>
		/// The field is called name but is read and written through the Text property.
		/// </summary>
		private string name;
		public string Text
		{
			get { return name; }
			set { name = value; }
		}

		private string image;
		public string Image
		{
			get { return image; }
			set { image = value; }
		}

		private string className;
		public string ClassName
		{
			get { return className; }
			set { className = value; }
		}
	}
}
