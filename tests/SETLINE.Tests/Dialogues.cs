using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace SETLINE.Tests
{
    /// <summary>
    /// Answers the modal dialogs a user would answer: a file dialog gets the given file name and
    /// its Open/Save button (Cancel once the names run out), a message box is read and its first
    /// button pressed, another common dialog (print) is cancelled.
    /// </summary>
    sealed class Dialogues : IDisposable
    {
        const BindingFlags Prive = BindingFlags.NonPublic | BindingFlags.Instance;
        readonly Timer Minuterie = new Timer();
        readonly Queue<string> Fichiers = new Queue<string>();
        public readonly List<string> Messages = new List<string>();

        public Dialogues(params string[] fichiers)
        {
            foreach (string f in fichiers) Fichiers.Enqueue(f);
            Minuterie.Interval = 100;
            Minuterie.Tick += Repondre;
            Minuterie.Start();
        }

        void Repondre(object sender, EventArgs e)
        {
            foreach (Form f in new List<Form>(Application.OpenForms.Cast()))
            {
                if (!f.Visible) continue;
                Type t = f.GetType();
                if (t.Name == "MessageBoxForm")
                {
                    Messages.Add((string)t.GetField("msgbox_text", Prive).GetValue(f));
                    Plus_tard(f, ((Button[])t.GetField("buttons", Prive).GetValue(f))[0]);
                }
                else if (t.Name == "DialogForm")
                {
                    object dialogue = typeof(CommonDialog).GetNestedType("DialogForm", BindingFlags.NonPublic).GetField("owner", Prive).GetValue(f);
                    if (!(dialogue is FileDialog)) { f.DialogResult = DialogResult.Cancel; continue; }
                    if (Fichiers.Count == 0) { Plus_tard(f, (Button)typeof(FileDialog).GetField("cancelButton", Prive).GetValue(dialogue)); continue; }
                    ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Prive).GetValue(dialogue)).Text = Fichiers.Dequeue();
                    Plus_tard(f, (Button)typeof(FileDialog).GetField("openSaveButton", Prive).GetValue(dialogue));
                }
            }
        }

        // The click runs once this tick has returned, so that a dialog it opens in turn (the
        // overwrite question of a save) is answered by the next ticks.
        readonly HashSet<Form> En_cours = new HashSet<Form>();
        void Plus_tard(Form f, Button bouton)
        {
            if (!En_cours.Add(f)) return;
            f.BeginInvoke((MethodInvoker)delegate { En_cours.Remove(f); bouton.PerformClick(); });
        }

        public void Dispose()
        {
            Minuterie.Stop();
            Minuterie.Dispose();
        }
    }

    static class Formulaires
    {
        public static IEnumerable<Form> Cast(this FormCollection formulaires)
        {
            foreach (Form f in formulaires) yield return f;
        }
    }
}
