/*
 * Entry subclass with no added behavior; its constructor only calls the base constructor.
 */
using Microsoft.Maui.Controls;

namespace SelneRo.Edu.Maui.Handlers;

public class BorderlessEntry : Entry
{
    public BorderlessEntry() : base()
    {

    }
}
