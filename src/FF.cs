/*
 * Bundles a stream, the event data of a tree-node mouse click, and a name into one object.
 */
using System.Windows.Forms;
using System.IO;
using PDFAPP.FileService;
namespace PDFAPP
{
    class FF
    {
        public Stream FStream { get; set; }
        public TreeNodeMouseClickEventArgs E { get; set; }
        public string Name { get; set; }
    }

}
