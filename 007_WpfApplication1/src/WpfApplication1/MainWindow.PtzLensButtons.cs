/*
 * Swaps the picture shown on a set of image buttons in MainWindow as the pointer moves over,
 * releases or leaves them. Each picture comes from a string fetched from StringTable and turned
 * into an ImageSource through imageConverter. Each Img9s and lens-button MouseLeave handler also
 * compares the shared currentHoverId field against an integer read from BlobReader at a per-button
 * offset. Only on a match does it call ShowCameraStatus (Img9s buttons) or StopZoomFocus (Zdn,
 * Zup, Fdn, Fup, Idn, Iup). The Reset methods take no event arguments, so they restore a picture
 * on demand rather than from a mouse event.
 */
using System.Text;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Controls;
using App.Holders;
namespace WpfApplication1
{
	public partial class MainWindow : System.Windows.Window, System.Windows.Markup.IComponentConnector
	{
		/// <summary>
		/// MouseMove fires repeatedly while the pointer moves over the element, so the string
		/// lookup and conversion run on every move, not once on entry.
		/// </summary>
		private void img9s_5_MouseMove(object sender, MouseEventArgs e)
		{
			Img9s5.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.GetString(32316));
		}

		private void img9s_6_MouseLeave(object sender, MouseEventArgs e)
		{
			// The cast to ImageSource throws InvalidCastException if the converter returns another
			// type; the same holds for every assignment in these handlers.
			Img9s6.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.GetString(32399));
			// The offsets read for the Img9s buttons rise by four per button (25932, 25936, 25940,
			// 25944), so each button compares against its own stored value. The action runs only
			// when currentHoverId still matches at the moment the pointer leaves.
			if (currentHoverId == BlobReader.ReadInt32(25932))
			{
				ShowCameraStatus(sender);
			}
		}

		/// <summary>
		/// Uses a different string index from the MouseLeave handler, so the picture after a reset
		/// can differ from the one shown when the pointer leaves.
		/// </summary>
		private void ResetImg9s6Image()
		{
			Img9s6.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.GetString(32478));
		}

		/// <summary>
		/// MouseUp and MouseMove load the same string, so after a button release the picture stays
		/// the hover picture until the pointer leaves.
		/// </summary>
		private void img9s_6_MouseUp(object sender, MouseButtonEventArgs e)
		{
			Img9s6.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.GetString(32557));
		}

		private void img9s_6_MouseMove(object sender, MouseEventArgs e)
		{
			Img9s6.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.GetString(32557));
		}

		private void img9s_7_MouseLeave(object sender, MouseEventArgs e)
		{
			Img9s7.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.GetString(32636));
			if (currentHoverId == BlobReader.ReadInt32(25936))
			{
				ShowCameraStatus(sender);
			}
		}

		private void ResetImg9s7Image()
		{
			Img9s7.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.GetString(32715));
		}

		private void img9s_7_MouseUp(object sender, MouseButtonEventArgs e)
		{
			Img9s7.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.GetString(32794));
		}

		private void img9s_7_MouseMove(object sender, MouseEventArgs e)
		{
			Img9s7.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.GetString(32794));
		}

		private void img9s_8_MouseLeave(object sender, MouseEventArgs e)
		{
			Img9s8.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.GetString(32873));
			if (currentHoverId == BlobReader.ReadInt32(25940))
			{
				ShowCameraStatus(sender);
			}
		}

		private void ResetImg9s8Image()
		{
			Img9s8.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.GetString(32952));
		}

		private void img9s_8_MouseUp(object sender, MouseButtonEventArgs e)
		{
			Img9s8.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.GetString(33031));
		}

		private void img9s_8_MouseMove(object sender, MouseEventArgs e)
		{
			Img9s8.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.GetString(33031));
		}

		private void img9s_9_MouseLeave(object sender, MouseEventArgs e)
		{
			Img9s9.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.GetString(33110));
			if (currentHoverId == BlobReader.ReadInt32(25944))
			{
				ShowCameraStatus(sender);
			}
		}

		private void ResetImg9s9Image()
		{
			Img9s9.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.GetString(33189));
		}

		private void img9s_9_MouseUp(object sender, MouseButtonEventArgs e)
		{
			Img9s9.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.GetString(33268));
		}

		private void img9s_9_MouseMove(object sender, MouseEventArgs e)
		{
			Img9s9.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.GetString(33268));
		}

		/// <summary>
		/// Zdn, Fdn and Idn use identical string indexes: 33347 on leave and up, 33444 on reset,
		/// 33541 on move. Changing one of these pictures means changing all three to keep them
		/// consistent.
		/// </summary>
		private void imgZdn_MouseLeave(object sender, MouseEventArgs e)
		{
			ImgZdn.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.GetString(33347));
			// Checking the hover id means leaving this button does not call StopZoomFocus while
			// currentHoverId identifies a different button.
			if (currentHoverId == BlobReader.ReadInt32(25948))
			{
				StopZoomFocus(sender);
			}
		}

		private void ResetImgZdnImage()
		{
			ImgZdn.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.GetString(33444));
		}

		/// <summary>
		/// Unlike the Img9s buttons, MouseUp restores the same picture as MouseLeave rather than
		/// the hover picture, so a released button shows its leave picture even while the pointer
		/// is still over it.
		/// </summary>
		private void imgZdn_MouseUp(object sender, MouseButtonEventArgs e)
		{
			ImgZdn.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.GetString(33347));
		}

		private void imgZdn_MouseMove(object sender, MouseEventArgs e)
		{
			ImgZdn.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.GetString(33541));
		}

		/// <summary>
		/// Zup, Fup and Iup likewise share indexes: 33638 on leave and up, 33731 on reset, 33824 on
		/// move.
		/// </summary>
		private void imgZup_MouseLeave(object sender, MouseEventArgs e)
		{
			ImgZup.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.GetString(33638));
			// Offsets for these six buttons continue the same four-step sequence, from 25948
			// through 25968.
			if (currentHoverId == BlobReader.ReadInt32(25952))
			{
				StopZoomFocus(sender);
			}
		}

		private void ResetImgZupImage()
		{
			ImgZup.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.GetString(33731));
		}

		private void imgZup_MouseUp(object sender, MouseButtonEventArgs e)
		{
			ImgZup.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.GetString(33638));
		}

		private void imgZup_MouseMove(object sender, MouseEventArgs e)
		{
			ImgZup.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.GetString(33824));
		}

		private void imgFdn_MouseLeave(object sender, MouseEventArgs e)
		{
			ImgFdn.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.GetString(33347));
			if (currentHoverId == BlobReader.ReadInt32(25956))
			{
				StopZoomFocus(sender);
			}
		}

		private void ResetImgFdnImage()
		{
			ImgFdn.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.GetString(33444));
		}

		private void imgFdn_MouseUp(object sender, MouseButtonEventArgs e)
		{
			ImgFdn.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.GetString(33347));
		}

		private void imgFdn_MouseMove(object sender, MouseEventArgs e)
		{
			ImgFdn.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.GetString(33541));
		}

		private void imgFup_MouseLeave(object sender, MouseEventArgs e)
		{
			ImgFup.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.GetString(33638));
			if (currentHoverId == BlobReader.ReadInt32(25960))
			{
				StopZoomFocus(sender);
			}
		}

		private void ResetImgFupImage()
		{
			ImgFup.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.GetString(33731));
		}

		private void imgFup_MouseUp(object sender, MouseButtonEventArgs e)
		{
			ImgFup.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.GetString(33638));
		}

		private void imgFup_MouseMove(object sender, MouseEventArgs e)
		{
			ImgFup.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.GetString(33824));
		}

		private void imgIdn_MouseLeave(object sender, MouseEventArgs e)
		{
			ImgIdn.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.GetString(33347));
			if (currentHoverId == BlobReader.ReadInt32(25964))
			{
				StopZoomFocus(sender);
			}
		}

		private void ResetImgIdnImage()
		{
			ImgIdn.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.GetString(33444));
		}

		private void imgIdn_MouseUp(object sender, MouseButtonEventArgs e)
		{
			ImgIdn.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.GetString(33347));
		}

		private void imgIdn_MouseMove(object sender, MouseEventArgs e)
		{
			ImgIdn.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.GetString(33541));
		}

		private void imgIup_MouseLeave(object sender, MouseEventArgs e)
		{
			ImgIup.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.GetString(33638));
			if (currentHoverId == BlobReader.ReadInt32(25968))
			{
				StopZoomFocus(sender);
			}
		}

		private void ResetImgIupImage()
		{
			ImgIup.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.GetString(33731));
		}

		private void imgIup_MouseUp(object sender, MouseButtonEventArgs e)
		{
			ImgIup.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.GetString(33638));
		}

		private void imgIup_MouseMove(object sender, MouseEventArgs e)
		{
			ImgIup.Source = (ImageSource)imageConverter.ConvertFromString(StringTable.GetString(33824));
		}

		/// <summary>
		/// Preset handlers change the ImageSource of a brush rather than an Image's Source. This
		/// MouseLeave does no hover-id check, so leaving triggers no further call.
		/// </summary>
		private void Preset_go_MouseLeave(object sender, MouseEventArgs e)
		{
			PresetGoBrush.ImageSource = (ImageSource)imageConverter.ConvertFromString(StringTable.GetString(33917));
		}

		private void ResetPresetGoBrush()
		{
			PresetGoBrush.ImageSource = (ImageSource)imageConverter.ConvertFromString(StringTable.GetString(34006));
		}

		/// <summary>
		/// As with the Img9s buttons, MouseUp and MouseMove share string 34095.
		/// </summary>
		private void Preset_go_MouseUp(object sender, MouseButtonEventArgs e)
		{
			PresetGoBrush.ImageSource = (ImageSource)imageConverter.ConvertFromString(StringTable.GetString(34095));
		}

		private void Preset_go_MouseMove(object sender, MouseEventArgs e)
		{
			PresetGoBrush.ImageSource = (ImageSource)imageConverter.ConvertFromString(StringTable.GetString(34095));
		}

		/// <summary>
		/// Uses the same string index as Preset_go_MouseLeave, so both preset brushes show the same
		/// picture after the pointer leaves.
		/// </summary>
		private void Preset_set_MouseLeave(object sender, MouseEventArgs e)
		{
			PresetSetBrush.ImageSource = (ImageSource)imageConverter.ConvertFromString(StringTable.GetString(33917));
		}
	}
}
