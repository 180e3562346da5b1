/*
 * Represents a catalog entry with image, place, details and price from data-contract members. It
 * adds a local IsFavourite flag that raises change notifications.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace SelneRo.Edu.Maui.Models.Catalog;

[DataContract]
public class Travel : INotifyPropertyChanged
{
    /// <summary>
    /// Carries no DataMember, so serialization ignores it, and every instance starts as false.
    /// </summary>
    bool isFavourite = false;
    string imagePath;

    public event PropertyChangedEventHandler PropertyChanged;

    [DataMember(Name = "imagePath")]
    public string ImagePath
    {
        // Like AboutUsModel.Image, each read prepends App.ImageServerPath to the raw stored value.
        get => App.ImageServerPath + imagePath;
        set
        {
            // No change notification is raised here, so bound views won't refresh when ImagePath
            // is reassigned.
            imagePath = value;
        }
    }

    [DataMember(Name = "place")]
    public string Place { get; set; }

    [DataMember(Name = "details")]
    public string Details { get; set; }

    [DataMember(Name = "price")]
    public string Price { get; set; }

    public bool IsFavourite
    {
        get => isFavourite;
        set
        {
            isFavourite = value;
            // IsFavourite passes the name explicitly, though CallerMemberName would supply the
            // same value.
            NotifyPropertyChanged(nameof(IsFavourite));
        }
    }
    /// <summary>
    /// When called without an argument, CallerMemberName fills in the caller's member name.
    /// </summary>
    public void NotifyPropertyChanged([CallerMemberName] string propertyName = null)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
