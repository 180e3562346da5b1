/*
 * Holds a staff entry with name, designation and image, read by data-contract member names and
 * raising change notifications on each set. The image getter prefixes the stored value with
 * App.ImageServerPath on every read.
 */
using System.ComponentModel;
using System.Runtime.Serialization;


namespace SelneRo.Edu.Maui.Models.About;

[DataContract]
public class AboutUsModel : INotifyPropertyChanged
{
    string employeeName;
    string designation;
    string image;

    [DataMember(Name = "employeeName")]
    public string EmployeeName { get => employeeName; set { employeeName = value; OnPropertyChanged(nameof(EmployeeName)); } }
    [DataMember(Name = "designation")]
    public string Designation { get => designation; set { designation = value; OnPropertyChanged(nameof(Designation)); } }
    [DataMember(Name = "image")]
    public string Image { get => App.ImageServerPath + image; set { image = value; OnPropertyChanged(nameof(Image)); } }

    public event PropertyChangedEventHandler PropertyChanged;

    protected void OnPropertyChanged(string propertyName)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
