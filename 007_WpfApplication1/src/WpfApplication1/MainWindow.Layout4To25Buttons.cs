/*
 * Swaps the pictures on a row of image controls in response to mouse events, taking each picture
 * from StringTable through imageConverter and each number from BlobReader. A MouseDown handler
 * shows a pressed picture on its own control and resets the other controls in the row, plus
 * FrameImage and Indicator5. It may then call SetViewValue depending on clickState, stores
 * activeCameraIndex and hoverState, and calls GetTabIndex under a wait cursor. MouseMove and
 * MouseLeave handlers compare hoverState with a BlobReader number to pick one of two pictures, so
 * they depend on what the latest MouseDown stored.
 */
using System.Windows.Input;
using System.Windows.Media;
using App.Holders;

namespace WpfApplication1
{
    public partial class MainWindow
    {
        /// <summary>
        /// Pressed handler for img4ch. The entries it writes to Channel9Image, Channel16Image and
        /// Channel25Image (1241, 1352, 1465) are the same ones the MouseLeave handlers below fall
        /// back to on a mismatch.
        /// </summary>
        private void img4ch_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // Each line converts the StringTable string through imageConverter and casts the
            // result to ImageSource. A result of another type makes the cast throw
            // InvalidCastException, and the handler stops before any of the state below is
            // updated.
            Channel4Image.Source = (ImageSource)imageConverter.ConvertFrom(StringTable.GetString(2026));
            FrameImage.Source = (ImageSource)imageConverter.ConvertFrom(StringTable.GetString(1019));
            Channel9Image.Source = (ImageSource)imageConverter.ConvertFrom(StringTable.GetString(1241));
            Channel16Image.Source = (ImageSource)imageConverter.ConvertFrom(StringTable.GetString(1352));
            Channel25Image.Source = (ImageSource)imageConverter.ConvertFrom(StringTable.GetString(1465));
            Img36chImage.Source = (ImageSource)imageConverter.ConvertFrom(StringTable.GetString(1578));
            Img64chImage.Source = (ImageSource)imageConverter.ConvertFrom(StringTable.GetString(1691));
            Indicator5.Source = (ImageSource)imageConverter.ConvertFrom(StringTable.GetString(2137));
            // SetViewValue runs only when clickState equals the number read at 17556. On a
            // mismatch only that call is skipped, and the fields below are still written.
            if (clickState == BlobReader.ReadInt32(17556))
            {
                SetViewValue(BlobReader.ReadInt32(17560));
            }
            // The BlobReader arguments step by 4 from one read to the next (17556, 17560, 17564,
            // ...), the width of an Int32, and each handler uses its own block.
            activeCameraIndex = BlobReader.ReadInt32(17564);
            // hoverState is read by the MouseMove and MouseLeave handlers in this file, so the
            // hover picture shown after a click follows the value stored here.
            hoverState = BlobReader.ReadInt32(17568);
            // GetTabIndex runs between these two Apply calls, while a fresh Cursors.Wait is
            // set for this window. The second Apply passes null, so that value does not outlive
            // this handler. Keep the three lines together and in this order.
            this.Cursor = Cursors.Wait;
            GetTabIndex(BlobReader.ReadInt32(17572), BlobReader.ReadInt32(17576));
            this.Cursor = null;
            // Focus is called last, after the cursor is cleared, and its return value is ignored.
            this.Focus();
        }

        /// <summary>
        /// Entry 2250 is the same picture img4ch_MouseMove shows when hoverState does not match.
        /// </summary>
        private void img4ch_MouseUp(object sender, MouseButtonEventArgs e)
        {
            Channel4Image.Source = (ImageSource)imageConverter.ConvertFrom(StringTable.GetString(2250));
        }

        private void img4ch_MouseMove(object sender, MouseEventArgs e)
        {
            // On a match with the number read at 17580, entry 2361 is shown and the early return
            // skips the fallback below.
            if (hoverState == BlobReader.ReadInt32(17580))
            {
                Channel4Image.Source = (ImageSource)imageConverter.ConvertFrom(StringTable.GetString(2361));
                return;
            }
            Channel4Image.Source = (ImageSource)imageConverter.ConvertFrom(StringTable.GetString(2250));
        }

        /// <summary>
        /// On a hoverState match, Channel9Image gets entry 2472, the pressed picture from
        /// img9ch_MouseDown. Otherwise it gets entry 1241, the picture the other MouseDown handlers
        /// reset it to.
        /// </summary>
        private void img9ch_MouseLeave(object sender, MouseEventArgs e)
        {
            if (hoverState == BlobReader.ReadInt32(17584))
            {
                Channel9Image.Source = (ImageSource)imageConverter.ConvertFrom(StringTable.GetString(2472));
                return;
            }
            Channel9Image.Source = (ImageSource)imageConverter.ConvertFrom(StringTable.GetString(1241));
        }

        /// <summary>
        /// Same sequence as img4ch_MouseDown, with Channel9Image as the pressed control and
        /// BlobReader arguments 17588 through 17608. Channel4Image is reset here to entry 1130.
        /// </summary>
        private void img9ch_MouseDown(object sender, MouseButtonEventArgs e)
        {
            Channel9Image.Source = (ImageSource)imageConverter.ConvertFrom(StringTable.GetString(2472));
            FrameImage.Source = (ImageSource)imageConverter.ConvertFrom(StringTable.GetString(1019));
            Channel4Image.Source = (ImageSource)imageConverter.ConvertFrom(StringTable.GetString(1130));
            Channel16Image.Source = (ImageSource)imageConverter.ConvertFrom(StringTable.GetString(1352));
            Channel25Image.Source = (ImageSource)imageConverter.ConvertFrom(StringTable.GetString(1465));
            Img36chImage.Source = (ImageSource)imageConverter.ConvertFrom(StringTable.GetString(1578));
            Img64chImage.Source = (ImageSource)imageConverter.ConvertFrom(StringTable.GetString(1691));
            Indicator5.Source = (ImageSource)imageConverter.ConvertFrom(StringTable.GetString(2137));
            if (clickState == BlobReader.ReadInt32(17588))
            {
                SetViewValue(BlobReader.ReadInt32(17592));
            }
            activeCameraIndex = BlobReader.ReadInt32(17596);
            // As in img4ch_MouseDown, hoverState is written before GetTabIndex runs under the wait
            // cursor.
            hoverState = BlobReader.ReadInt32(17600);
            this.Cursor = Cursors.Wait;
            GetTabIndex(BlobReader.ReadInt32(17604), BlobReader.ReadInt32(17608));
            this.Cursor = null;
            this.Focus();
        }

        /// <summary>
        /// Entry 2583 is shared with the non-matching branch of img9ch_MouseMove.
        /// </summary>
        private void img9ch_MouseUp(object sender, MouseButtonEventArgs e)
        {
            Channel9Image.Source = (ImageSource)imageConverter.ConvertFrom(StringTable.GetString(2583));
        }

        /// <summary>
        /// Shows entry 2694 when hoverState equals the number read at 17612, else entry 2583.
        /// </summary>
        private void img9ch_MouseMove(object sender, MouseEventArgs e)
        {
            if (hoverState == BlobReader.ReadInt32(17612))
            {
                Channel9Image.Source = (ImageSource)imageConverter.ConvertFrom(StringTable.GetString(2694));
                return;
            }
            Channel9Image.Source = (ImageSource)imageConverter.ConvertFrom(StringTable.GetString(2583));
        }

        /// <summary>
        /// Same rule as img9ch_MouseLeave: on a match Channel16Image gets 2805, its pressed
        /// picture, otherwise 1352, its reset picture.
        /// </summary>
        private void img16ch_MouseLeave(object sender, MouseEventArgs e)
        {
            if (hoverState == BlobReader.ReadInt32(17616))
            {
                Channel16Image.Source = (ImageSource)imageConverter.ConvertFrom(StringTable.GetString(2805));
                return;
            }
            Channel16Image.Source = (ImageSource)imageConverter.ConvertFrom(StringTable.GetString(1352));
        }

        /// <summary>
        /// Pressed handler for img16ch, in the same order as the two above, with BlobReader
        /// arguments 17620 through 17640.
        /// </summary>
        private void img16ch_MouseDown(object sender, MouseButtonEventArgs e)
        {
            Channel16Image.Source = (ImageSource)imageConverter.ConvertFrom(StringTable.GetString(2805));
            FrameImage.Source = (ImageSource)imageConverter.ConvertFrom(StringTable.GetString(1019));
            Channel4Image.Source = (ImageSource)imageConverter.ConvertFrom(StringTable.GetString(1130));
            Channel9Image.Source = (ImageSource)imageConverter.ConvertFrom(StringTable.GetString(1241));
            Channel25Image.Source = (ImageSource)imageConverter.ConvertFrom(StringTable.GetString(1465));
            Img36chImage.Source = (ImageSource)imageConverter.ConvertFrom(StringTable.GetString(1578));
            Img64chImage.Source = (ImageSource)imageConverter.ConvertFrom(StringTable.GetString(1691));
            Indicator5.Source = (ImageSource)imageConverter.ConvertFrom(StringTable.GetString(2137));
            // As in the other MouseDown handlers, a mismatch here only skips SetViewValue.
            if (clickState == BlobReader.ReadInt32(17620))
            {
                SetViewValue(BlobReader.ReadInt32(17624));
            }
            activeCameraIndex = BlobReader.ReadInt32(17628);
            hoverState = BlobReader.ReadInt32(17632);
            this.Cursor = Cursors.Wait;
            GetTabIndex(BlobReader.ReadInt32(17636), BlobReader.ReadInt32(17640));
            this.Cursor = null;
            this.Focus();
        }

        /// <summary>
        /// Entry 2918 is shared with the non-matching branch of img16ch_MouseMove.
        /// </summary>
        private void img16ch_MouseUp(object sender, MouseButtonEventArgs e)
        {
            Channel16Image.Source = (ImageSource)imageConverter.ConvertFrom(StringTable.GetString(2918));
        }

        /// <summary>
        /// Shows entry 3031 on a hoverState match against 17644, else entry 2918.
        /// </summary>
        private void img16ch_MouseMove(object sender, MouseEventArgs e)
        {
            if (hoverState == BlobReader.ReadInt32(17644))
            {
                Channel16Image.Source = (ImageSource)imageConverter.ConvertFrom(StringTable.GetString(3031));
                return;
            }
            Channel16Image.Source = (ImageSource)imageConverter.ConvertFrom(StringTable.GetString(2918));
        }

        /// <summary>
        /// On a match with the number read at 17648, Channel25Image gets entry 3144. Otherwise it
        /// gets entry 1465, which each MouseDown handler in this file writes to it.
        /// </summary>
        private void img25ch_MouseLeave(object sender, MouseEventArgs e)
        {
            if (hoverState == BlobReader.ReadInt32(17648))
            {
                Channel25Image.Source = (ImageSource)imageConverter.ConvertFrom(StringTable.GetString(3144));
                return;
            }
            Channel25Image.Source = (ImageSource)imageConverter.ConvertFrom(StringTable.GetString(1465));
        }
    }
}
