/*
 * Menu entry holding a title, an icon with its colour, and a type for the entry.
 */
using System;
using Microsoft.Maui.Graphics;

namespace SelneRo.Edu.Maui.Models;

public class NavigationMenuItem
{
    public string Title { get; set; }
    public NavigationMenuIconItem FontImageIcon { get; set; }
    public Type TargetType { get; set; }
}


public class NavigationMenuIconItem
{
    public string Icon { get; set; }
    public Color IconColor { get; set; }
}
