using System.Drawing;
using System.Windows.Forms;

namespace LawOfficeUserInterface.Templates
{
    /// <summary>Janela modal que hospeda um controle (por exemplo, o visualizador de relatórios).</summary>
    public static class PopUp
    {
        /// <summary>
        /// Mostra <paramref name="content"/> ocupando uma janela modal de título <paramref name="title"/>;
        /// retorna quando a janela é fechada.
        /// </summary>
        /// <param name="maximizada">A janela abre maximizada.</param>
        /// <param name="tamanhoFixo">A janela não pode ser redimensionada.</param>
        public static void ShowPopUp(Control content, string title, bool maximizada, bool tamanhoFixo)
        {
            using (var form = new Form())
            {
                form.Text = title;
                form.StartPosition = FormStartPosition.CenterScreen;
                form.Size = new Size(1000, 750);
                form.WindowState = maximizada ? FormWindowState.Maximized : FormWindowState.Normal;
                form.FormBorderStyle = tamanhoFixo ? FormBorderStyle.FixedDialog : FormBorderStyle.Sizable;
                content.Dock = DockStyle.Fill;
                form.Controls.Add(content);
                form.ShowDialog();
                form.Controls.Remove(content);
            }
        }
    }
}
