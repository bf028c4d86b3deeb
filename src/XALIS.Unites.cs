/*
 * Builds per-category unit lists for the form's unit pickers and opens value-entry dialogs from
 * two link labels. Mise_a_jour_List_Unit copies one category's slice of the shared Unite array
 * into an otherwise null array. The slice boundaries depend on the firmware version parsed from
 * Chx_firmware, so Unite must already hold the layout of that version. The link handlers pass the
 * current selections to Configurer, which is defined elsewhere in the partial class. Dispose
 * releases the designer components before the base form.
 */
using System.Windows.Forms;
namespace SETLINE
{
  public partial class XALIS : Form
  {
    /// <summary>
    /// Returns an array the size of the firmware's unit table, where only the indices of the
    /// requested category hold values from Unite and every other slot is null, so each unit keeps
    /// its position. An unrecognised category name yields an all-null array. The version text is
    /// parsed again for each branch test, and the branches run from highest to lowest.
    /// </summary>
    private string[] Mise_a_jour_List_Unit(string List)
    {
      // Firmware above 1.01 uses the 58-entry layout, in which "Divers" also owns slot 57.
      if (this.Fcts.Decompose_en_float(this.Chx_firmware.Text) > 1.01f)
      {
        // C# already fills a new string array with null, so the loop below only restates that.
        string[] unit = new string[58];
        for (int index = 0; index < 58; index++)
        {
          unit[index] = null;
        }
        switch (List)
        {
          case "Distance":
            for (int i = 41; i < 45; i++)
            {
              unit[i] = this.Unite[i];
            }
            break;
          case "Vitesse":
            for (int i = 32; i < 41; i++)
            {
              unit[i] = this.Unite[i];
            }
            break;
          case "Poids":
            for (int i = 45; i < 48; i++)
            {
              unit[i] = this.Unite[i];
            }
            break;
          // In the two newer layouts Pression spans 13 to 19 (seven entries), so every later
          // category starts three slots higher than in the oldest layout. For example, Distance is
          // 41 to 44 here and 38 to 41 below.
          case "Pression":
            for (int i = 13; i < 20; i++)
            {
              unit[i] = this.Unite[i];
            }
            break;
          case "Volume":
            for (int i = 20; i < 24; i++)
            {
              unit[i] = this.Unite[i];
            }
            break;
          case "Débit":
            for (int i = 24; i < 32; i++)
            {
              unit[i] = this.Unite[i];
            }
            break;
          case "Température":
            for (int i = 0; i < 2; i++)
            {
              unit[i] = this.Unite[i];
            }
            break;
          case "Puissance":
            for (int i = 48; i < 53; i++)
            {
              unit[i] = this.Unite[i];
            }
            break;
          case "Energie":
            for (int i = 53; i < 57; i++)
            {
              unit[i] = this.Unite[i];
            }
            break;
          // Slot 8 sits between the U/I range (2 to 7) and the Résistance range (9 to 11) and
          // belongs to "Divers".
          case "U/I":
            for (int i = 2; i < 8; i++)
            {
              unit[i] = this.Unite[i];
            }
            break;
          case "Résistance":
            for (int i = 9; i < 12; i++)
            {
              unit[i] = this.Unite[i];
            }
            break;
          case "Divers":
            unit[8] = this.Unite[8];
            unit[57] = this.Unite[57];
            break;
        }
        return unit;
      }
      // Firmware above 1.0 and up to 1.01 uses 57 entries: the same indices as the 58-entry
      // layout, without slot 57.
      if (this.Fcts.Decompose_en_float(this.Chx_firmware.Text) > 1f)
      {
        string[] unitArray = new string[57];
        for (int index = 0; index < 57; index++)
        {
          unitArray[index] = null;
        }
        switch (List)
        {
          case "Distance":
            for (int i = 41; i < 45; i++)
            {
              unitArray[i] = this.Unite[i];
            }
            break;
          case "Vitesse":
            for (int i = 32; i < 41; i++)
            {
              unitArray[i] = this.Unite[i];
            }
            break;
          case "Poids":
            for (int i = 45; i < 48; i++)
            {
              unitArray[i] = this.Unite[i];
            }
            break;
          case "Pression":
            for (int i = 13; i < 20; i++)
            {
              unitArray[i] = this.Unite[i];
            }
            break;
          case "Volume":
            for (int i = 20; i < 24; i++)
            {
              unitArray[i] = this.Unite[i];
            }
            break;
          case "Débit":
            for (int i = 24; i < 32; i++)
            {
              unitArray[i] = this.Unite[i];
            }
            break;
          case "Température":
            for (int i = 0; i < 2; i++)
            {
              unitArray[i] = this.Unite[i];
            }
            break;
          case "Puissance":
            for (int i = 48; i < 53; i++)
            {
              unitArray[i] = this.Unite[i];
            }
            break;
          case "Energie":
            for (int i = 53; i < 57; i++)
            {
              unitArray[i] = this.Unite[i];
            }
            break;
          case "U/I":
            for (int i = 2; i < 8; i++)
            {
              unitArray[i] = this.Unite[i];
            }
            break;
          case "Résistance":
            for (int i = 9; i < 12; i++)
            {
              unitArray[i] = this.Unite[i];
            }
            break;
          case "Divers":
            unitArray[8] = this.Unite[8];
            break;
        }
        return unitArray;
      }
      // Firmware at or below 1.0 uses 54 entries. Pression has only five slots (12 to 16), and the
      // later ranges shift down by three.
      string[] list = new string[54];
      for (int index = 0; index < 54; index++)
      {
        list[index] = null;
      }
      switch (List)
      {
        case "Distance":
          for (int i = 38; i < 42; i++)
          {
            list[i] = this.Unite[i];
          }
          break;
        case "Vitesse":
          for (int i = 29; i < 38; i++)
          {
            list[i] = this.Unite[i];
          }
          break;
        case "Poids":
          for (int i = 42; i < 45; i++)
          {
            list[i] = this.Unite[i];
          }
          break;
        case "Pression":
          for (int i = 12; i < 17; i++)
          {
            list[i] = this.Unite[i];
          }
          break;
        case "Volume":
          for (int i = 17; i < 21; i++)
          {
            list[i] = this.Unite[i];
          }
          break;
        case "Débit":
          for (int i = 21; i < 29; i++)
          {
            list[i] = this.Unite[i];
          }
          break;
        case "Température":
          for (int i = 0; i < 2; i++)
          {
            list[i] = this.Unite[i];
          }
          break;
        case "Puissance":
          for (int i = 45; i < 50; i++)
          {
            list[i] = this.Unite[i];
          }
          break;
        case "Energie":
          for (int i = 50; i < 54; i++)
          {
            list[i] = this.Unite[i];
          }
          break;
        case "U/I":
          for (int i = 2; i < 8; i++)
          {
            list[i] = this.Unite[i];
          }
          break;
        case "Résistance":
          for (int i = 9; i < 12; i++)
          {
            list[i] = this.Unite[i];
          }
          break;
        case "Divers":
          list[8] = this.Unite[8];
          break;
      }
      return list;
    }

    /// <summary>
    /// Opens the colour-threshold editor with bounds -19999 to 99999. The integer argument is
    /// derived from the selection controls that match the current input type.
    /// </summary>
    private void Chx_seuil_couleur_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      // For the first three input types the value is 4 minus the position of Chx_point_v1 in
      // Point. For example, position 1 gives 3.
      if (this.Chx_type_entree.Text == this.Type_entree[0] || this.Chx_type_entree.Text == this.Type_entree[1] || this.Chx_type_entree.Text == this.Type_entree[2])
      {
        this.Configurer(this.Chx_seuil_couleur, this.Lbl_chg_couleur.Text, 1, null, -19999f, 99999f, 4 - this.Fcts.Recup_index(this.Chx_point_v1.Text, this.Point), "");
        return;
      }
      // The fourth input type counts from 1 against the Resolution_r list. Any other type uses
      // Resolution_pt_tc.
      if (this.Chx_type_entree.Text == this.Type_entree[3])
      {
        this.Configurer(this.Chx_seuil_couleur, this.Lbl_chg_couleur.Text, 1, null, -19999f, 99999f, 1 - this.Fcts.Recup_index(this.Chx_resolution_v1.Text, this.Resolution_r), "");
        return;
      }
      this.Configurer(this.Chx_seuil_couleur, this.Lbl_chg_couleur.Text, 1, null, -19999f, 99999f, 1 - this.Fcts.Recup_index(this.Chx_resolution_v1.Text, this.Resolution_pt_tc), "");
    }

    private void Chx_2DGT_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      // Mode 2 with both bounds at zero and the unit-type text as the second argument. No range is
      // supplied here, unlike the threshold editor.
      this.Configurer(this.Chx_2DGT, this.Chx_type_unite.Text, 2, null, 0f, 0f, 0, "");
    }

    /// <summary>
    /// Designer components are disposed only on an explicit dispose, not from the finaliser path.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
      {
        this.components.Dispose();
      }
      // Any exception raised by the base form's Dispose is caught and discarded, so closing the
      // form never propagates it.
      try
      {
        base.Dispose(disposing);
      }
      catch
      {
      }
    }
  }
}
