/*
 * Drives the images and layout switching for the split-view buttons of the live window. Each
 * button has move, leave, down and up handlers that swap an image source loaded by path through
 * imageConverter. The shared hoverState field holds a code for the button clicked last. Down
 * handlers write their own code, and move and leave handlers compare against it, so the selected
 * button keeps its selected image while the rest show pressed or normal images. A click also
 * resets the other button images, may call SelectChannel(0), and calls NavigatePage with the
 * layout's channel count.
 */
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;

namespace WpfApplication1
{
    public partial class sub_live_window : Window
    {

        #region mouseMove

        /// <summary>
        /// While the pointer moves over this button, Channel2Image shows the selected-and-pressed
        /// image when hoverState is 1; otherwise it shows the plain pressed image.
        /// </summary>
        private void img4ch_MouseMove(object sender, System.Windows.Input.MouseEventArgs e)
        {
            if (hoverState == 1)
            {
                Channel2Image.Source = (ImageSource)imageConverter.ConvertFrom(@".\icons\selected_block\split_selected_mouse_down\single.png");
            }
            else
            {
                Channel2Image.Source = (ImageSource)imageConverter.ConvertFrom(@".\icons\selected_block\down\single.png");
            }
        }

        #endregion

        #region mouseLeave
        /// <summary>
        /// On leave, Channel3Image goes back to normal unless hoverState is 2, meaning this
        /// nine-channel button was clicked last, in which case it keeps the selected image.
        /// </summary>
        private void img9ch_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            if (hoverState == 2)
            {
                Channel3Image.Source = (ImageSource)imageConverter.ConvertFrom(@".\icons\selected_block\split_selected_mouse_down\single.png");
            }
            else
            {
                Channel3Image.Source = (ImageSource)imageConverter.ConvertFrom(@".\icons\selected_block\normal\single.png");
            }
        }
        #endregion

        #region mouseDown

        /// <summary>
        /// Makes the nine-channel button the only selected one and switches the view to a nine-cell
        /// layout.
        /// </summary>
        private void img9ch_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // This button gets the selected image and the other seven button images are reset to
            // normal, so at most one of these eight shows as selected after the click.
            Channel3Image.Source = (ImageSource)imageConverter.ConvertFrom(@".\icons\selected_block\split_selected_mouse_down\single.png");
            BaseImage.Source = (ImageSource)imageConverter.ConvertFrom(@".\icons\selected_block\normal\single.png");
            Channel2Image.Source = (ImageSource)imageConverter.ConvertFrom(@".\icons\selected_block\normal\single.png");
            Channel16Image.Source = (ImageSource)imageConverter.ConvertFrom(@".\icons\selected_block\normal\single.png");
            Channel25Image.Source = (ImageSource)imageConverter.ConvertFrom(@".\icons\selected_block\normal\single.png");
            Channel36Image.Source = (ImageSource)imageConverter.ConvertFrom(@".\icons\selected_block\normal\single.png");
            Channel7Image.Source = (ImageSource)imageConverter.ConvertFrom(@".\icons\selected_block\normal\single.png");
            Channel8Image.Source = (ImageSource)imageConverter.ConvertFrom(@".\icons\selected_block\normal\single.png");



            // SelectChannel(0) runs only while clickCount2 is zero; any other value leaves the
            // current channel selection as it is before the layout changes.
            if (clickCount2 == 0)
            {
                SelectChannel(0);
            }
            // hoverState must be set before the next pointer event, because the move and leave
            // handlers of every button read it to decide which image to show.
            lastChannel = 1;
            hoverState = 2;
            // The wait cursor spans only the synchronous NavigatePage(9, 0) call; setting Cursor
            // to null clears the window's own cursor, so the inherited default applies again.
            Cursor = Cursors.Wait;
            NavigatePage(9, 0);
            Cursor = null;
            // Returns keyboard focus to the window after the click.
            Focus();
        }
        #endregion

        #region mouseUp
        /// <summary>
        /// On release the pressed image replaces the selected one, even for the button just
        /// selected; the next MouseMove sees hoverState 2 and puts the selected image back.
        /// </summary>
        private void img9ch_MouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            Channel3Image.Source = (ImageSource)imageConverter.ConvertFrom(@".\icons\selected_block\down\single.png");
        }
        #endregion

        #region MouseMove

        /// <summary>
        /// Uses the same rule as the leave handler: the selected image is shown while hoverState is
        /// 2, and the pressed image is shown in every other state.
        /// </summary>
        private void img9ch_MouseMove(object sender, System.Windows.Input.MouseEventArgs e)
        {
            if (hoverState == 2)
            {
                Channel3Image.Source = (ImageSource)imageConverter.ConvertFrom(@".\icons\selected_block\split_selected_mouse_down\single.png");
            }
            else
            {
                Channel3Image.Source = (ImageSource)imageConverter.ConvertFrom(@".\icons\selected_block\down\single.png");
            }
        }
        #endregion

        #region MouseLeave
        /// <summary>
        /// The sixteen-channel button uses state code 5, so with hoverState 5 the selected image
        /// survives the pointer leaving.
        /// </summary>
        private void img16ch_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            if (hoverState == 5)
            {
                Channel16Image.Source = (ImageSource)imageConverter.ConvertFrom(@".\icons\selected_block\split_selected_mouse_down\single.png");
            }
            else
            {
                Channel16Image.Source = (ImageSource)imageConverter.ConvertFrom(@".\icons\selected_block\normal\single.png");
            }
        }
        #endregion

        #region MouseDown

        /// <summary>
        /// Follows the same steps as the nine-channel handler, but keeps Channel16Image selected,
        /// resets the others including Channel3Image, and records code 5.
        /// </summary>
        private void img16ch_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            Channel16Image.Source = (ImageSource)imageConverter.ConvertFrom(@".\icons\selected_block\split_selected_mouse_down\single.png");
            BaseImage.Source = (ImageSource)imageConverter.ConvertFrom(@".\icons\selected_block\normal\single.png");
            Channel2Image.Source = (ImageSource)imageConverter.ConvertFrom(@".\icons\selected_block\normal\single.png");
            Channel3Image.Source = (ImageSource)imageConverter.ConvertFrom(@".\icons\selected_block\normal\single.png");
            Channel25Image.Source = (ImageSource)imageConverter.ConvertFrom(@".\icons\selected_block\normal\single.png");
            Channel36Image.Source = (ImageSource)imageConverter.ConvertFrom(@".\icons\selected_block\normal\single.png");
            Channel7Image.Source = (ImageSource)imageConverter.ConvertFrom(@".\icons\selected_block\normal\single.png");
            Channel8Image.Source = (ImageSource)imageConverter.ConvertFrom(@".\icons\selected_block\normal\single.png");

            if (clickCount2 == 0)
            {
                SelectChannel(0);
            }
            lastChannel = 1;
            hoverState = 5;
            Cursor = Cursors.Wait;
            // The layout count passed here is 16; the second argument is 0, as in the other down
            // handlers.
            NavigatePage(16, 0);
            Cursor = null;
            Focus();
        }
        #endregion

        #region MouseUp

        /// <summary>
        /// Shows the pressed image until the next MouseMove restores the selected image for code 5.
        /// </summary>
        private void img16ch_MouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            Channel16Image.Source = (ImageSource)imageConverter.ConvertFrom(@".\icons\selected_block\down\single.png");
        }
        #endregion

        #region MouseMove

        /// <summary>
        /// Hovering keeps the selected image only while this button's code, 5, is the current
        /// hoverState.
        /// </summary>
        private void img16ch_MouseMove(object sender, System.Windows.Input.MouseEventArgs e)
        {
            if (hoverState == 5)
            {
                Channel16Image.Source = (ImageSource)imageConverter.ConvertFrom(@".\icons\selected_block\split_selected_mouse_down\single.png");
            }
            else
            {
                Channel16Image.Source = (ImageSource)imageConverter.ConvertFrom(@".\icons\selected_block\down\single.png");
            }
        }
        #endregion

        #region MouseLeave
        /// <summary>
        /// The twenty-five-channel button uses state code 6; any other state returns its image to
        /// normal on leave.
        /// </summary>
        private void img25ch_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            if (hoverState == 6)
            {
                Channel25Image.Source = (ImageSource)imageConverter.ConvertFrom(@".\icons\selected_block\split_selected_mouse_down\single.png");
            }
            else
            {
                Channel25Image.Source = (ImageSource)imageConverter.ConvertFrom(@".\icons\selected_block\normal\single.png");
            }
        }
        #endregion

        #region MouseDown
        /// <summary>
        /// Selects the twenty-five-channel button, resets the other seven images and switches to a
        /// twenty-five-cell layout. Unlike the nine- and sixteen-channel handlers, it does not call
        /// Focus afterwards.
        /// </summary>
        private void img25ch_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            Channel25Image.Source = (ImageSource)imageConverter.ConvertFrom(@".\icons\selected_block\split_selected_mouse_down\single.png");
            BaseImage.Source = (ImageSource)imageConverter.ConvertFrom(@".\icons\selected_block\normal\single.png");
            Channel2Image.Source = (ImageSource)imageConverter.ConvertFrom(@".\icons\selected_block\normal\single.png");
            Channel3Image.Source = (ImageSource)imageConverter.ConvertFrom(@".\icons\selected_block\normal\single.png");
            Channel16Image.Source = (ImageSource)imageConverter.ConvertFrom(@".\icons\selected_block\normal\single.png");
            Channel36Image.Source = (ImageSource)imageConverter.ConvertFrom(@".\icons\selected_block\normal\single.png");
            Channel7Image.Source = (ImageSource)imageConverter.ConvertFrom(@".\icons\selected_block\normal\single.png");
            Channel8Image.Source = (ImageSource)imageConverter.ConvertFrom(@".\icons\selected_block\normal\single.png");


            if (clickCount2 == 0)
            {
                SelectChannel(0);
            }
            // Records code 6 so that the move and leave handlers of this button keep its selected
            // image.
            lastChannel = 1;
            hoverState = 6;
            Cursor = Cursors.Wait;
            NavigatePage(25, 0);
            Cursor = null;
        }
        #endregion

        #region MouseUp
        /// <summary>
        /// The pressed image shows on release; the following MouseMove restores the selected image
        /// if hoverState is still 6.
        /// </summary>
        private void img25ch_MouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            Channel25Image.Source = (ImageSource)imageConverter.ConvertFrom(@".\icons\selected_block\down\single.png");
        }
        #endregion

        #region MouseMove
        /// <summary>
        /// Hovering shows the selected image for state 6 and the pressed image for any other state.
        /// </summary>
        private void img25ch_MouseMove(object sender, System.Windows.Input.MouseEventArgs e)
        {
            if (hoverState == 6)
            {
                Channel25Image.Source = (ImageSource)imageConverter.ConvertFrom(@".\icons\selected_block\split_selected_mouse_down\single.png");
            }
            else
            {
                Channel25Image.Source = (ImageSource)imageConverter.ConvertFrom(@".\icons\selected_block\down\single.png");
            }
        }
        #endregion

        #region MouseLeave
        /// <summary>
        /// The thirty-six-channel button keeps its selected image on leave only when hoverState is
        /// 4; otherwise it returns to normal.
        /// </summary>
        private void img36ch_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            if (hoverState == 4)
            {
                Channel36Image.Source = (ImageSource)imageConverter.ConvertFrom(@".\icons\selected_block\split_selected_mouse_down\single.png");
            }
            else
            {
                Channel36Image.Source = (ImageSource)imageConverter.ConvertFrom(@".\icons\selected_block\normal\single.png");
            }
        }
        #endregion
    }
}
