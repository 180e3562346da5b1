using Microsoft.Maui.Controls;

namespace SelneRo.Edu.Maui.Controls;

public class BorderlessEntry : Entry
{
    public BorderlessEntry() : base()
    {

    }
}
