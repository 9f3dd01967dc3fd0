/*
 * Page bound to a view model; tapping a collection item passes that item to the view model's
 * selection command, then closes the page by popping it off the navigation stack.
 */
using System;
using Microsoft.Maui.Controls;

using DevExpress.Maui.Core;
using DevExpress.Maui.Core.Internal;
using DevExpress.Maui.CollectionView;

namespace DevExpress.Maui.Scheduler {
	public partial class ColorItemSelectPage : ContentPage {
		ColorItemSelectViewModel viewModel;

		public ColorItemSelectPage(ColorItemSelectViewModel viewModel) {
			InitializeComponent();

			this.viewModel = viewModel;
			this.BindingContext = viewModel;
		}
		async void OnLabelTapped(object sender, CollectionViewGestureEventArgs e) {
			// Without a view model or command, the tap is ignored and the page stays open.
			if (viewModel == null) return;
			if (viewModel.LabelSelectedCommand == null) return;
			if (viewModel.LabelSelectedCommand.CanExecute(e.Item))
				viewModel.LabelSelectedCommand.Execute(e.Item);
			// Runs even when CanExecute rejects the item, so the page closes either way.
			await Navigation?.PopAsyncDX(true);
		}
	}
}
