// Stand-in for the EASkins skin library (not served by any registry): the skin manager holding the colour scheme.
using System.Collections.Generic;
using System.Windows.Forms;

namespace EASkins
{
    public class MaterialSkinManager
    {
        private static MaterialSkinManager instance;
        private readonly List<MaterialForm> forms = new List<MaterialForm>();
        private ColorScheme colorScheme;

        public static MaterialSkinManager Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new MaterialSkinManager();
                }
                return instance;
            }
        }

        public ColorScheme ColorScheme
        {
            get { return colorScheme; }
            set
            {
                colorScheme = value;
                foreach (MaterialForm form in forms)
                {
                    Repaint(form);
                }
            }
        }

        public void AddFormToManage(MaterialForm form)
        {
            forms.Add(form);
            Repaint(form);
        }

        // Under Mono, Invalidate(true) left nested controls unpainted, so walk the tree.
        private static void Repaint(Control control)
        {
            control.Invalidate();
            foreach (Control child in control.Controls)
            {
                Repaint(child);
            }
        }
    }
}
