/*
 * Hosts a page whose XAML bindings resolve against the view model passed into the constructor, and
 * asks that view model to initialize each time navigation lands on the page.
 */
using CommunityToolkit.Maui.Core.Extensions;
using CommunityToolkit.Maui.Views;
using SelneRo.Edu.Maui.ViewModels;
using banditoth.MAUI.DeviceId;
using Syncfusion.Maui.Chat;
using ZXing.Net.Maui;
using SelneRo.Edu.Maui.Services;
using AlohaKit.Animations;
using CommunityToolkit.Maui.Markup;
using CommunityToolkit.Maui.Views;
using System;
using SelneRo.Edu.Maui.Models;

namespace SelneRo.Edu.Maui.Views;

public partial class StudentPaymentsView : ContentPage
{

    StudentPaymentsViewModel vm;
    public StudentPaymentsView(StudentPaymentsViewModel viewModel)
	{
		InitializeComponent();
        vm = viewModel;
		BindingContext = vm;
	}
    protected async override void OnNavigatedTo(NavigatedToEventArgs args)
    {
        base.OnNavigatedTo(args);
        // This runs on every navigation to the page, not once at construction, so the view model
        // initializes again on each return.
        await vm.InitializeAsync();

    }
}
