/*
 * Settings for one dashboard tile: text, a colour or image background, an icon, a count, and a
 * type for the tile.
 */
using System;
using System.Security.Cryptography;
using Microsoft.Maui.Graphics;

namespace SelneRo.Edu.Maui.Models
{
    public class DashboardGridItem
    {
       public string Title { get; set; }
       public string Description { get; set; }
       public Color BackgroundColor { get; set; }
       public string BackgroundImage { get; set; }
       public string Icon { get; set; }
       public int ItemCount { get; set; }
       /// <summary>
       /// Holds a System.Type rather than an instance, so the tile names a type instead of carrying
       /// an object.
       /// </summary>
       public Type TargetType { get; set; }
    }
}
