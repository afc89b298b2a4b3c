/*
 * Swaps the image shown by a preset-set control and by ten quick buttons as the mouse leaves,
 * moves over or is released on them. Every handler looks up a string by numeric ID in StringTable,
 * passes it to imageConverter.ConvertFrom, casts the result to ImageSource and assigns it to one
 * fixed brush field, touching no other state. All ten quick buttons share the same three IDs:
 * 34184 on leave, 34275 in the ResetQuickN methods, and 34366 for both mouse-up and mouse-move.
 * The preset-set control uses 34006 at init and 34095 on release or move. Warning CS1591, missing
 * XML doc comments, is disabled here and restored after the class.
 */
#pragma warning disable 1591

namespace WpfApplication1 {
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Media;
    using System.Windows.Media.Animation;
    using global::App.Holders;
    
    
    /// <summary>
    /// MainWindow
    /// </summary>
    public partial class MainWindow : System.Windows.Window, System.Windows.Markup.IComponentConnector {

        /// <summary>
        /// Gives the preset-set control its starting image from ID 34006. There is no guard, so
        /// PresetSetBrush and imageConverter must already be assigned when this runs, or the member
        /// access throws NullReferenceException.
        /// </summary>
        private void InitPresetSet() {

            // The explicit cast lets a null conversion result through as null, but throws
            // InvalidCastException if ConvertFrom returns some other non-ImageSource object.
            PresetSetBrush.ImageSource = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFrom(StringTable.GetString(34006))));

        }

        /// <summary>
        /// Release and move both load ID 34095, so after a click the control looks the same as
        /// while hovered. Only InitPresetSet assigns the 34006 image.
        /// </summary>
        private void Preset_set_MouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e) {

            PresetSetBrush.ImageSource = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFrom(StringTable.GetString(34095))));
        }

        /// <summary>
        /// MouseMove fires repeatedly while the pointer moves, and each event repeats the lookup
        /// and conversion and reassigns the image even when it is already showing.
        /// </summary>
        private void Preset_set_MouseMove(object sender, System.Windows.Input.MouseEventArgs e) {
            PresetSetBrush.ImageSource = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFrom(StringTable.GetString(34095))));
        }

        /// <summary>
        /// Leaving loads ID 34184, which differs from both the reset image and the release/hover
        /// image, so each quick button has three looks in all.
        /// </summary>
        private void Quick_1_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e) {
            // Button 1 draws through the field Quick1Brush. Its leave, reset, release and move code
            // must all target that same field.
            Quick1Brush.ImageSource = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFrom(StringTable.GetString(34184))));
        }

        /// <summary>
        /// Restores button 1 to the ID 34275 image. With no sender or event-args parameters it
        /// cannot be attached as a mouse handler and runs only when called directly.
        /// </summary>
        private void ResetQuick1() {
            Quick1Brush.ImageSource = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFrom(StringTable.GetString(34275))));
        }

        /// <summary>
        /// Mouse-up and mouse-move load the same ID 34366, so a release over the button looks
        /// identical to hovering. The two handlers differ only in event-args type.
        /// </summary>
        private void Quick_1_MouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e) {
            Quick1Brush.ImageSource = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFrom(StringTable.GetString(34366))));
        }

        /// <summary>
        /// The hover image is set even while a mouse button is held down, because e is never
        /// checked for button state.
        /// </summary>
        private void Quick_1_MouseMove(object sender, System.Windows.Input.MouseEventArgs e) {
            Quick1Brush.ImageSource = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFrom(StringTable.GetString(34366))));
        }

        /// <summary>
        /// Button 2 mirrors button 1 exactly but targets Quick2Brush. A copy made for another
        /// button must change the brush field in all four of its methods.
        /// </summary>
        private void Quick_2_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e) {
            Quick2Brush.ImageSource = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFrom(StringTable.GetString(34184))));
        }

        /// <summary>
        /// Same reset ID as every other ResetQuickN, so all ten buttons return to one shared image.
        /// </summary>
        private void ResetQuick2() {
            Quick2Brush.ImageSource = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFrom(StringTable.GetString(34275))));
        }

        private void Quick_2_MouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e) {
            Quick2Brush.ImageSource = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFrom(StringTable.GetString(34366))));
        }

        private void Quick_2_MouseMove(object sender, System.Windows.Input.MouseEventArgs e) {
            Quick2Brush.ImageSource = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFrom(StringTable.GetString(34366))));
        }

        /// <summary>
        /// Button 3 repeats the pattern with Quick3Brush. The IDs are literals repeated in every
        /// copy, so changing one state's image means editing that ID in all ten buttons.
        /// </summary>
        private void Quick_3_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e) {
            Quick3Brush.ImageSource = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFrom(StringTable.GetString(34184))));
        }

        private void ResetQuick3() {
            Quick3Brush.ImageSource = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFrom(StringTable.GetString(34275))));
        }

        private void Quick_3_MouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e) {
            Quick3Brush.ImageSource = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFrom(StringTable.GetString(34366))));
        }

        private void Quick_3_MouseMove(object sender, System.Windows.Input.MouseEventArgs e) {
            Quick3Brush.ImageSource = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFrom(StringTable.GetString(34366))));
        }

        /// <summary>
        /// Button 4 follows the same three-state scheme through Quick4Brush. Its leave image,
        /// 34184, is the same one the other nine buttons use.
        /// </summary>
        private void Quick_4_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e) {
            Quick4Brush.ImageSource = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFrom(StringTable.GetString(34184))));
        }

        private void ResetQuick4() {
            Quick4Brush.ImageSource = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFrom(StringTable.GetString(34275))));
        }

        private void Quick_4_MouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e) {
            Quick4Brush.ImageSource = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFrom(StringTable.GetString(34366))));
        }

        private void Quick_4_MouseMove(object sender, System.Windows.Input.MouseEventArgs e) {
            Quick4Brush.ImageSource = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFrom(StringTable.GetString(34366))));
        }

        /// <summary>
        /// Both sender and e are ignored, so this handler would still change Quick5Brush even if it
        /// were attached to a different element.
        /// </summary>
        private void Quick_5_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e) {
            Quick5Brush.ImageSource = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFrom(StringTable.GetString(34184))));
        }

        /// <summary>
        /// Resetting button 5 touches only Quick5Brush, leaving the other buttons' images as they
        /// were.
        /// </summary>
        private void ResetQuick5() {
            Quick5Brush.ImageSource = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFrom(StringTable.GetString(34275))));
        }

        private void Quick_5_MouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e) {
            Quick5Brush.ImageSource = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFrom(StringTable.GetString(34366))));
        }

        private void Quick_5_MouseMove(object sender, System.Windows.Input.MouseEventArgs e) {
            Quick5Brush.ImageSource = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFrom(StringTable.GetString(34366))));
        }

        /// <summary>
        /// Button 6 uses Quick6Brush with the shared IDs, and each event converts a fresh image
        /// rather than reusing an earlier result.
        /// </summary>
        private void Quick_6_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e) {
            Quick6Brush.ImageSource = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFrom(StringTable.GetString(34184))));
        }

        private void ResetQuick6() {
            Quick6Brush.ImageSource = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFrom(StringTable.GetString(34275))));
        }

        private void Quick_6_MouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e) {
            Quick6Brush.ImageSource = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFrom(StringTable.GetString(34366))));
        }

        private void Quick_6_MouseMove(object sender, System.Windows.Input.MouseEventArgs e) {
            Quick6Brush.ImageSource = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFrom(StringTable.GetString(34366))));
        }

        /// <summary>
        /// Button 7 uses Quick7Brush. A failed lookup or conversion here surfaces as an exception
        /// from this event handler, because nothing in it catches errors.
        /// </summary>
        private void Quick_7_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e) {
            Quick7Brush.ImageSource = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFrom(StringTable.GetString(34184))));
        }

        private void ResetQuick7() {
            Quick7Brush.ImageSource = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFrom(StringTable.GetString(34275))));
        }

        private void Quick_7_MouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e) {
            Quick7Brush.ImageSource = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFrom(StringTable.GetString(34366))));
        }

        private void Quick_7_MouseMove(object sender, System.Windows.Input.MouseEventArgs e) {
            Quick7Brush.ImageSource = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFrom(StringTable.GetString(34366))));
        }

        /// <summary>
        /// Button 8 uses Quick8Brush with the same leave, reset and hover IDs.
        /// </summary>
        private void Quick_8_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e) {
            Quick8Brush.ImageSource = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFrom(StringTable.GetString(34184))));
        }

        private void ResetQuick8() {
            Quick8Brush.ImageSource = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFrom(StringTable.GetString(34275))));
        }

        private void Quick_8_MouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e) {
            Quick8Brush.ImageSource = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFrom(StringTable.GetString(34366))));
        }

        private void Quick_8_MouseMove(object sender, System.Windows.Input.MouseEventArgs e) {
            Quick8Brush.ImageSource = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFrom(StringTable.GetString(34366))));
        }

        /// <summary>
        /// Button 9 uses Quick9Brush, following the same four-method pattern.
        /// </summary>
        private void Quick_9_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e) {
            Quick9Brush.ImageSource = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFrom(StringTable.GetString(34184))));
        }

        private void ResetQuick9() {
            Quick9Brush.ImageSource = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFrom(StringTable.GetString(34275))));
        }

        private void Quick_9_MouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e) {
            Quick9Brush.ImageSource = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFrom(StringTable.GetString(34366))));
        }

        private void Quick_9_MouseMove(object sender, System.Windows.Input.MouseEventArgs e) {
            Quick9Brush.ImageSource = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFrom(StringTable.GetString(34366))));
        }

        /// <summary>
        /// Button 10 is the last of the set and uses Quick10Brush. Its methods match buttons 1 to 9
        /// apart from that field.
        /// </summary>
        private void Quick_10_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e) {
            Quick10Brush.ImageSource = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFrom(StringTable.GetString(34184))));
        }

        private void ResetQuick10() {
            Quick10Brush.ImageSource = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFrom(StringTable.GetString(34275))));
        }

        private void Quick_10_MouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e) {
            Quick10Brush.ImageSource = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFrom(StringTable.GetString(34366))));
        }

        /// <summary>
        /// As with every quick button, move and up both assign ID 34366, so the order in which
        /// these two events arrive does not change the final image.
        /// </summary>
        private void Quick_10_MouseMove(object sender, System.Windows.Input.MouseEventArgs e) {
            Quick10Brush.ImageSource = ((System.Windows.Media.ImageSource)(imageConverter.ConvertFrom(StringTable.GetString(34366))));
        }
    }
}

#pragma warning restore 1591
