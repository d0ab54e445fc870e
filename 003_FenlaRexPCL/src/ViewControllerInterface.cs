/*
 * Callbacks a view controller implements and a view model such as EkycViewModel receives in its
 * constructor, covering validation errors, next-button state, value changes, page readiness, page
 * errors and named events.
 */
namespace FenlaRex.PCL
{
	using System;

	public interface ViewControllerInterface
	{
		void ValidateError(object sender, BaseViewModel.ErrorEventArgs args);
		void CanNext(object sender, BaseViewModel.CanNextEventArgs args);
		void ChangeValue(object sender, BaseViewModel.ChangeValueEventArgs args);
		void NextPageReady(object sender, EventArgs args);
		void PageError(object sender, BaseViewModel.PageErrorEventArgs args);
		void EventDidHappen(string eventName, object args);
	}
}
