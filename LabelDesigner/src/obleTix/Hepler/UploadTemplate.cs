/*
 * Uploads a label template's two rendered PNGs, at 300 and 600 DPI, to cloud storage and then
 * registers the template with a cloud service. The user first picks a target folder in a dialog,
 * and cancelling returns false before anything is uploaded. Each image is stored under a fresh
 * GUID-based key. The returned keys are posted as form values together with the name, size,
 * language, folder GUID and a timestamp. A 405 reply asks the user whether to overwrite, and only
 * a reply with code 200 yields true.
 */
using MultiLingual;
using Newtonsoft.Json;
using PublicTool.Forms;
using PublicTool.HeplerClass;
using System;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Windows.Forms;
using Tools;

namespace obleTix.Hepler
{
    public class UploadTemplate
    {
        public static bool Upload(Form fm, string currentlang, string userid, string imagename, System.Drawing.Size size)
        {
            try
            {
                // Both paths drop the extension from imagename, so "Box.lbl" becomes BaseDirectory
                // + "Template\Box_300Dpi.png" and "Box_600Dpi.png" beside it.
                String imageurl_300Dpi = AppDomain.CurrentDomain.BaseDirectory + "Template\\" + Path.GetFileNameWithoutExtension(imagename) + "_300Dpi.png";
                String imageurl_600Dpi = AppDomain.CurrentDomain.BaseDirectory + "Template\\" + Path.GetFileNameWithoutExtension(imagename) + "_600Dpi.png";

                using (SelectFolderDialog dlg = new SelectFolderDialog(currentlang, userid) )
                {
                    dlg.StartPosition = FormStartPosition.CenterParent;
                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        // A null upload result counts as failure and stops here, so the 600 DPI
                        // image is never sent and no template record is posted.
                        string KeyForImage300Dpi = PublicTool.HeplerClass.Update.GetRandomByGuid() + "_300Dpi.png";
                        var res_image300Dpi = Tools.UploadToQiniuCloud.UploadData(KeyForImage300Dpi, imageurl_300Dpi, false);
                        if (res_image300Dpi == null)
                        {
                            MessageBox.Show(PublicLanguage._UploadFailed);
                            return false;
                        }

                        // This image gets its own key rather than a copy of the 300 DPI key, so
                        // the two files cannot overwrite each other in storage.
                        string KeyForImage600Dpi = PublicTool.HeplerClass.Update.GetRandomByGuid() + "_600Dpi.png";
                        var res_image600Dpi = Tools.UploadToQiniuCloud.UploadData(KeyForImage600Dpi, imageurl_600Dpi, false);
                        if (res_image600Dpi == null)
                        {
                            MessageBox.Show(PublicLanguage._UploadFailed);
                            return false;
                        }


                        WebClient webClient1 = new WebClient();
                        webClient1.Headers.Add("lang", currentlang);
                        NameValueCollection collection1 = new NameValueCollection();
                        collection1["userid"] = userid;
                        collection1["name"] = Path.GetFileNameWithoutExtension(imagename);

                        collection1["width"] = size.Width.ToString();
                        collection1["height"] = size.Height.ToString();

                        // CSimplified is sent as TSimplified, ZhCNs is sent as ZhCN, and any other
                        // current language is sent as EnUSs.
                        collection1["lang"] = (currentlang == PublicTool.HeplerClass.lang.Query.CSimplified)
                            ? PublicTool.HeplerClass.lang.Query.TSimplified
                            : (currentlang == PublicTool.HeplerClass.lang.Query.ZhCNs)
                            ? PublicTool.HeplerClass.lang.Query.ZhCN
                            : PublicTool.HeplerClass.lang.Query.EnUSs;


                        collection1["KeyForImage300Dpi"] = res_image300Dpi.key;
                        collection1["KeyForImage600Dpi"] = res_image600Dpi.key;

                        collection1["FolderGUID"] = dlg.FGuid;
                        // This is local time written with a 24-hour clock, for example "2024-05-01
                        // 14:03:09".
                        collection1["ChangeDateTime"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                        byte[] sRespData1 = webClient1.UploadValues(PublicTool.HeplerClass.Post.urlCloudTemplateAddFile, "POST", collection1);

                        String sResult1 = System.Text.Encoding.UTF8.GetString(sRespData1);
                        Post.Root result1 = JsonConvert.DeserializeObject<Post.Root>(sResult1);
                        // A null result, or a 405 where the user declines or the retry gives no
                        // result, falls through to return false without a message; any other code
                        // shows the server's message.
                        if (result1 != null)
                            if (result1.code == 200)
                                return true;
                            else if (result1.code == 405)
                            {
                                if (DialogResult.Yes == MessageBoxEx.Show(fm, MultiLingual.PublicLanguage._FileCobertura, "", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                                {
                                    // The retry reuses the same client and values, so it points at
                                    // the already uploaded image keys and does not upload the
                                    // images again.
                                    sRespData1 = webClient1.UploadValues(PublicTool.HeplerClass.Post.urlCloudTemplateCoverFile, "POST", collection1);
                                    sResult1 = System.Text.Encoding.UTF8.GetString(sRespData1);
                                    result1 = JsonConvert.DeserializeObject<Post.Root>(sResult1);
                                    if (result1 != null)
                                        if (result1.code == 200)
                                            return true;
                                        else
                                            MessageBoxEx.Show(fm, result1.message);
                                }
                            }
                            else
                                MessageBoxEx.Show(fm, result1.message);
                    }
                    else
                        return false;
                }
            }
            catch
            {
                MessageBox.Show(PublicLanguage._UploadFailed);
            }
            // Network, file or JSON errors show the upload failure and end here as false.
            return false;
        }
    }
}
