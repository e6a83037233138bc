/*
 * Lets a property grid edit an image path through a modal file dialog. GetEditStyle reports Modal,
 * so the grid opens the editor on demand. EditValue starts the dialog in the Templates folder
 * under the first project's directory and returns the chosen path.
 */
namespace BenchStudioGpu2015
{
    using System;
    using System.ComponentModel;
    using System.Drawing.Design;
    using System.IO;
    using System.Windows.Forms;

    public class ImageLocationEditor : UITypeEditor
    {
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        public override Object EditValue(ITypeDescriptorContext context, IServiceProvider provider, Object value)
        {
            using (var imageLocationDialog = new OpenFileDialog())
            {
                imageLocationDialog.Filter = "Image files (*.bmp, *.jpg, *.png, *.ico) | *.bmp; *.jpg; *.png; *.ico";
                imageLocationDialog.Multiselect = false;

                imageLocationDialog.InitialDirectory = Path.Combine(Global.projectDataSet.Project[0].ProjectDirectory, "Templates");
                
                if (imageLocationDialog.ShowDialog() == DialogResult.OK)
                {
                    return imageLocationDialog.FileName;
                }
                else
                {
                    // The incoming value is not returned here; any result other than OK yields the
                    // literal text Canceled, which the receiver must recognize.
                    return "Canceled";
                }
            }
        }
    }

}
