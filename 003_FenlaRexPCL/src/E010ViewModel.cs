/*
 * Backs the screen for shooting the current document: the constructor copies the current
 * ShootingDetail's id, description, guide and sample image from the ApplicationInformation
 * singleton, and the other methods pass image saving, OCR waiting and back navigation on to that
 * same singleton.
 */
using System;
using System.Collections.Generic;

namespace FenlaRex.PCL
{
	public class E010ViewModel : BaseViewModel
	{
		public string Id;
		public string Description;
		public byte[] SampleImage;
		public ShootingDetail.GuideType Guide;

		public E010ViewModel(ViewControllerInterface ifViewController) : base(ifViewController)
		{
			var detail = ApplicationInformation.instance ().GetNowShooting();
			// With no current shooting detail the fields keep their defaults: null strings and
			// image, and the first GuideType value, MNFront.
			if(detail != null)
			{
				Id = detail.Id;
				Description = detail.Description;
				Guide = detail.Guide;
				SampleImage = detail.DocumentImage;
			}
		}
		public override void InputValue (string id, object value, Dictionary<string, string> meta = null)
		{
		}

		public override void SyncClientData()
		{
		}
		protected override bool ValidateCanExecute(Dictionary<string, string> error)
		{
			return true;
		}

		public override bool PushNextButton()
		{

			return true;
		}

		public bool SaveImage(byte[] image, int width, int height)
		{
			ApplicationInformation.instance().SaveImage(image, width, height);
			return true;
		}

		public void WaitResult(EventHandler<ApplicationInformation.OcrEventArgs> ev)
		{
			ApplicationInformation.instance().WaitOCRResult(ev);
		}

		public bool PushBackButton()
		{
			// Passes on the singleton's result, so the caller learns whether the shoot index could
			// be moved back.
			return ApplicationInformation.instance().DecrementShootIndex();
		}

	}
}
