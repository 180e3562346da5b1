/*
 * Movie entry in which DataMember names set the serialized keys, such as "image" for PosterImage.
 */
using System.Runtime.Serialization;

namespace SelneRo.Edu.Maui.Models
{
	[DataContract]
	public class Movie
	{
		[DataMember(Name = "moviename")]
		public string MovieName { get; set; }
		[DataMember(Name = "movieyear")]
		public string MovieYear { get; set; }
		[DataMember(Name = "movierating")]
		public string MovieRating { get; set; }
		/// <summary>
		/// Backing field behind PosterImage, which simply stores and returns the value.
		/// </summary>
		private string posterImage;
		[DataMember(Name = "image")]
		public string PosterImage
		{
			get { return posterImage; }
			set { posterImage = value; }
		}
	}
}
