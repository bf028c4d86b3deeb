/*
 * Refreshes the communication part of the form after the wiring or connection choice changes. The
 * wiring choice decides whether the two bus connection entries are offered and which Modbus
 * address is kept. The connection choice then decides how the device field is checked: serial and
 * USB entries are matched against freshly listed devices, and an Ethernet entry is normalised as a
 * four-part dotted address. The read and write buttons are turned off when no device is available.
 */
using System;
using System.Windows.Forms;
// using Setup; (namespace declared nowhere in the program; nothing in this file uses it)

namespace SETLINE
{
	public partial class TELIS6 : Form
	{
		public void Mise_a_jour_Communication()
		{
			// Set when the current device text matches a listed device; the serial and USB
			// branches share it, but only one of them runs per call.
			bool flag = false;
			int num;
			if (this.Chx_branchement.Text == this.Branchement[0])
			{
				this.Position_Bus = "true";
				this.Adresse_modbus_valide = this.Chx_adresse_modbus.Text;
				this.Connexion[0] = "Port série";
				this.Connexion[1] = "Ethernet TCPIP";
				this.Chx_connexion.Visible = true;
				this.Lbl_connexion.Visible = true;
			}
			else
			{
				this.Position_Bus = "false";
				// Off the bus, the Modbus address is forced to 255, whatever the address box
				// holds.
				this.Adresse_modbus_valide = "255";
				this.Connexion[0] = null;
				this.Connexion[1] = null;
				// Once the bus entries are cleared, the connection falls to the third entry, which
				// selects the USB branch below.
				this.Chx_connexion.Text = this.Connexion[2];
				this.Chx_connexion.Visible = false;
				this.Lbl_connexion.Visible = false;
			}
			if (this.Chx_connexion.Text == "?")
			{
				this.Chx_connexion.Text = this.Connexion[0];
			}
			if (this.Chx_connexion.Text == this.Connexion[0])
			{
				Globale.ListSerialPortdevices("");
				// An empty first slot means no serial port was found.
				if (Globale.Interfaces_Portserie[0] == null)
				{
					this.Chx_peripherique.Text = "Non disponible";
					this.Btn_lecture.Enabled = false;
					this.Btn_ecriture.Enabled = false;
				}
				else
				{
					for (num = 0; num < Globale.Interfaces_Portserie.Length; num++)
					{
						if (this.Chx_peripherique.Text == Globale.Interfaces_Portserie[num])
						{
							flag = true;
							break;
						}
					}
					// Keeps the user's port if it is still listed; otherwise falls back to the
					// first one.
					if (!flag)
					{
						this.Chx_peripherique.Text = Globale.Interfaces_Portserie[0];
					}
					this.Btn_lecture.Enabled = true;
					this.Btn_ecriture.Enabled = true;
				}
			}
			else if (this.Chx_connexion.Text == this.Connexion[1])
			{
				char[] string_Separateur = new char[]
				{
					Convert.ToChar(".")
				};
				string[] array = this.Chx_peripherique.Text.Split(string_Separateur);
				if (array.Length == 4)
				{
					try
					{
						// Any part that is not in the range 0–255 throws and restores the stored
						// Ethernet interface.
						for (int i = 0; i < 4; i++)
						{
							Convert.ToByte(array[i]);
						}
						this.Chx_peripherique.Text = string.Concat(new string[]
						{
							Convert.ToString(Convert.ToByte(array[0])),
							".",
							Convert.ToString(Convert.ToByte(array[1])),
							".",
							Convert.ToString(Convert.ToByte(array[2])),
							".",
							Convert.ToString(Convert.ToByte(array[3]))
						});
					}
					catch
					{
						this.Chx_peripherique.Text = Globale.Interface_Ethernet;
					}
				}
				else
				{
					// A text without exactly four parts, such as "10.0.0", also falls back.
					this.Chx_peripherique.Text = Globale.Interface_Ethernet;
				}
				this.Btn_lecture.Enabled = true;
				this.Btn_ecriture.Enabled = true;
			}
			else if (this.Chx_connexion.Text == this.Connexion[2])
			{
				Globale.ListUSBDevices("", false);
				if (Globale.Interfaces_USB[0] == null)
				{
					this.Chx_peripherique.Text = "Non disponible";
					this.Btn_lecture.Enabled = false;
					this.Btn_ecriture.Enabled = false;
				}
				else
				{
					for (num = 0; num < Globale.Interfaces_USB.Length; num++)
					{
						if (this.Chx_peripherique.Text == Globale.Interfaces_USB[num])
						{
							flag = true;
							break;
						}
					}
					if (!flag)
					{
						this.Chx_peripherique.Text = Globale.Interfaces_USB[0];
					}
					this.Btn_lecture.Enabled = true;
					this.Btn_ecriture.Enabled = true;
				}
			}
			else if (this.Chx_connexion.Text == this.Connexion[3])
			{
				// The fourth connection entry never has a device.
				this.Chx_peripherique.Text = "Non disponible";
				this.Btn_lecture.Enabled = false;
				this.Btn_ecriture.Enabled = false;
			}
		}
	}
}
