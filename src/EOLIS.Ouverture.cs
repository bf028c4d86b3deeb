/*
 * Loads a device configuration into the form's controls and runs the pop-up panel used to edit one
 * setting. Ouvrir_configuration_2 works from Globale.Fichier_configuration in one of two ways. An
 * "ONLINE;…" string fills the connection fields and starts a read. A file path is read as
 * key=value lines into two parallel arrays kept sorted by zero-padded key; the values are then
 * copied into LinkLabels whose Tag equals the key, and the segment and mapping tables are filled.
 * Configurer greys and disables the form, fills Pnl_configure with choice links or a numeric
 * entry, places it near the clicked label and animates it open. Retour_config handles a click on a
 * choice, writes it into Retour_chx and calls Stop_Configurer, which restores colours and height
 * and collapses the panel; Retour_chx is the shared link set by Configurer and read by the other
 * two.
 */
using System;
using System.Text;
using System.IO.Ports;
using System.IO;
using System.Windows.Forms;
using System.Drawing;

namespace SETLINE
{
	//*************************************************************************
	//*************************************************************************
	//*************************************************************************
  public partial class EOLIS : System.Windows.Forms.Form
	{

	  //********************************************************************************************************
	  //********************************************************************************************************
	  public void Ouvrir_configuration_2()
	  {

	    string texte="";
	    // Val_reg and Val_param are parallel arrays: slot i pairs the key at Val_reg[i] with its
	    // raw value at Val_param[i]. Their 1183 slots cap how many distinct keys one file can
	    // hold.
	    string[] Val_reg = new string[1183];
	    string[] Val_param = new string[1183]; 
	    string ligne="";
	    string ligne_reg_16="";
      // Counts every data line handled, including lines whose parsing throws, so it is an upper
      // bound on the filled slots. It later caps the backward key search and is then reused as a
      // loop counter.
      int Nb_param_lus=0;
	    	
	    // Stored in the field because the file name label at the end of the method is built from
	    // it.
	    Fichier_en_cours = Globale.Fichier_configuration;
	    
	    // The online form is "ONLINE;connexion;peripherique;vitesse;bus;esc", with fields 1 to 5
	    // copied in order. No file is read on this path and the method returns before any table
	    // filling.
	    if(Fichier_en_cours.StartsWith("ONLINE", StringComparison.Ordinal))
	    {
	      string[] tableau = Fichier_en_cours.Split(';');
	      Chx_connexion.Text = tableau[1];
	      Chx_peripherique.Text = tableau[2];
	      Chx_vitesse_modbus.Text = tableau[3];
	      Position_Bus = tableau[4];
        // Only the exact text "false" selects Branchement[1]; any other bus value selects
        // Branchement[0].
        if(Position_Bus=="false")
        {
          Chx_branchement.Text = Branchement[1];
        }
        else
        {
          Chx_branchement.Text = Branchement[0];
        }
	      Chx_esc_modbus.Text = tableau[5];
	      Btn_lecture_Click(this, null);
	      return;
	    }
	    
	    // An empty path skips reading and goes to the else branch, which only puts placeholders in
	    // the fields.
	    if(Fichier_en_cours!="")
	    {
	      //*********************************************
	      //Ouverture du fichier de paramétrage (*.cfg)
	      //ou du fichier enregistré sur l'EOLIS (*.txt)
	      //*********************************************
	      try
	      {        
    		  StreamReader Lecture_Fichier = new StreamReader(Fichier_en_cours, Encoding.UTF8);

    		  
    		  // The first three lines are discarded. The fourth and fifth are read by cutting off
    		  // the prefix length without checking the prefix itself: "Taille_config=720" gives
    		  // 720. A value that does not convert throws into the outer catch, which stops
    		  // reading, but the rest of the method still runs on whatever was stored.
    		  texte = Lecture_Fichier.ReadLine().ToString();
    		  texte = Lecture_Fichier.ReadLine().ToString();
    		  texte = Lecture_Fichier.ReadLine().ToString();
    		  texte = Lecture_Fichier.ReadLine().ToString(); 				//Taille_config=
    		  Taille_config = Convert.ToInt16(texte.Substring("Taille_config=".Length, texte.Length - "Taille_config=".Length));
    		  texte = Lecture_Fichier.ReadLine().ToString(); 				//Taille_param=
    		  Taille_param = Convert.ToInt16(texte.Substring("Taille_param=".Length, texte.Length - "Taille_param=".Length));
    		  //Lecture des valeurs de chaque registre du modbus

    		  while((texte = Lecture_Fichier.ReadLine()) != null)
    		  {
    		    // tableau[0] is the key and tableau[1] the value. A line without '=' throws on
    		    // tableau[1]; the inner catch skips that line, yet it is still counted.
    		    string[] tableau = texte.Split('=');
    		    try
    		    {
    		      ligne = tableau[0];
    		      ligne_reg_16 = tableau[1];
    		      // Left-pads numeric keys to five characters, so "312" becomes "00312" and "8002"
    		      // becomes "08002". String comparison then sorts them in numeric order.
    		      while(ligne.Length<5)
    		      {
    		        ligne = "0" + ligne; 
    		      }  
    		  		// Sorted insertion. At the first slot holding a greater key, the tail shifts
    		  		// right by one, dropping the last slot, and the pair goes in. An equal key, or
    		  		// the first empty slot, is overwritten instead, so a key repeated later in the
    		  		// file replaces the earlier value. A non-null string compares greater than
    		  		// null, so empty slots never trigger the shift branch.
    		  		for(int i = 0;i < Val_reg.Length;i++) 
    		  		{
    		  			if(ligne.CompareTo(Val_reg[i])<0)
    		  			{
    		  				for(int j = Val_reg.Length - 1;j > i;j--)
    		  				{
    		  					Val_reg[j] = Val_reg[j-1];
    		  					Val_param[j] = Val_param[j-1];
    		  				}
    		  				Val_reg[i] = ligne;
    		  				Val_param[i] = ligne_reg_16;
    		  				break;
    		  			}
    		  			if(ligne.CompareTo(Val_reg[i])==0 || Val_reg[i] == null)	
    		  			{
    		  				Val_reg[i] = ligne; 
    		  				Val_param[i] = ligne_reg_16;
    		  				break;
    		  			}
    		  	  }
  		      
  		      // Strips the padding again for matching against control Tags, keeping at least one
  		      // character: "00312" becomes "312" and "00000" becomes "0". The copy stored in
  		      // Val_reg stays padded.
  		      while(ligne.Substring(0,1)=="0" && ligne.Length>1)
  		      {
		          ligne = ligne.Substring(1, ligne.Length - 1);
            }

		        // These three fields carry their register key in Tag and receive the value string
		        // unchanged.
		        if(ligne == Chx_num_serie.Tag.ToString())
		        {
		          Chx_num_serie.Text = ligne_reg_16;
            }
  	
		        if(ligne == Chx_designation.Tag.ToString())
		        {
		          Chx_designation.Text = ligne_reg_16;
		        }
		        
		        if(ligne == Chx_firmware.Tag.ToString())
		        {
		          Chx_firmware.Text = ligne_reg_16;
		        }

		        // A comment can span several lines and ends at the marker "{@#". Because '=' was
		        // used as the split character, the split pieces are joined back with '='. On the
		        // first line the pieces start at index 2, because tableau[1] is already in
		        // ligne_reg_16. On continuation lines they start at index 1, because the whole
		        // first piece becomes ligne_reg_16.
		        if(ligne == "commentaire")
		        {
			  		  byte ligne_debut=2;
		          while(!ligne_reg_16.EndsWith("{@#"))
		          {
		          	if(tableau[0]!="commentaire")
		          	{
		          		ligne_debut=1;
		          	}
		          	if(tableau.Length>ligne_debut)
		          	{
		              for(int i = ligne_debut; i < tableau.Length; i++)
		              {
		                ligne_reg_16 = ligne_reg_16 + "=" + tableau[i];
		              }
		                                
		              if(tableau[tableau.Length-1].EndsWith("{@#"))
		              {
		                break; 
		              }
		            }

		            Chx_commentaire.Text += ligne_reg_16 + "\r\n";
			  		    // Example: "commentaire=hello" followed by "world{@#" appends "hello" plus
			  		    // CRLF, then "world". If the file ends before the marker, the null line
			  		    // makes this call throw and the inner catch ends the comment.
			  		    texte = Lecture_Fichier.ReadLine().ToString();
			  		    tableau = texte.Split('=');
			  		    ligne_reg_16 = tableau[0];
		          }
		          // The last three characters are the "{@#" marker and are cut off before
		          // appending.
		          Chx_commentaire.Text += ligne_reg_16.Substring(0, ligne_reg_16.Length - 3);
					  }
		      }
		  		catch
		  		{
		  		  ;
          }
		  	  
		      Nb_param_lus++;
		  		}
		  		
		  		Lecture_Fichier.Close(); //code de fermeture de StreamReader.
		  		Lecture_Fichier.Dispose(); 
		  		
	      }
	      catch
	      {
	      }
 
		    // Runs after every line has been stored and before values are sent to the controls.
		    Aiguillage_reference();
 
  		  // Removes the zero padding from stored keys so they equal the control Tags. The slot
  		  // order does not change, so positions still follow numeric key order, which the segment
  		  // search below depends on.
  		  for(int i = 0; i < Val_reg.Length; i++) 
  		  {
	        if(Val_reg[i]!=null)
	        {
		  	    while(Val_reg[i].Substring(0,1)=="0" && Val_reg[i].Length>1)
		  	    {
		  		    Val_reg[i] = Val_reg[i].Substring(1, Val_reg[i].Length - 1);
              }
	        }
	      }
	      
		    bool record_found=false;
	      
		    // For each stored key, only LinkLabels that are direct children of top-level Panels
		    // are checked. record_found ends the search at the first LinkLabel whose Tag matches
		    // the key.
		    for(int i = 0; i < Val_reg.Length; i++) 
		    {
		      record_found=false;
	        if(Val_reg[i]!=null)
	        {
	          foreach(Control control in this.Controls)
	          {
	            if(record_found)
	            {
	              break;
	            }
	            if(control.GetType() == typeof(System.Windows.Forms.Panel))
	            {
	              foreach(Control control2 in control.Controls)
	              {
	                if(!record_found && control2.GetType() == typeof(System.Windows.Forms.LinkLabel))
	                {
	                  try
		                {
		      	            if(control2.Tag!=null && control2.Tag.ToString() == Val_reg[i])
		      	            {
		      	              // A value ending in ';' is a communication setting. Up to four
		      	              // fields are taken, and the empty piece after the final ';' is
		      	              // skipped. For example, "1;9600;" gives ["1","9600","",""]. Five or
		      	              // more fields throw; the catch then leaves record_found false, so
		      	              // the search continues.
		      	              if(Val_param[i].Substring(Val_param[i].Length-1,1)==";")
		      	              {
		      	              	string[] tableau = new string[4]{"","","",""};
		      	              	string[] tableau_annexe = Val_param[i].Split(';');
		      	              	for(int t = 0;t< tableau_annexe.Length - 1;t++)
		      	              	{
		      	              	  tableau[t] = tableau_annexe[t];
		      	                }
		      	                Mise_a_jour_comm(true, control2 as LinkLabel, tableau[0], tableau[1], tableau[2], tableau[3]);
                            }
                            else
                            {
                              // A value with an inner ';' is a pair of indexes into
                              // MAP_config_suppl: "2;5" shows MAP_config_suppl[2][5]. A value
                              // without ';' is shown as it is. An empty value throws in the
                              // Substring test above and leaves the control unchanged.
                              string[] tableau = Val_param[i].Split(';');
		      	                  if(tableau.Length>1)
		      	                  {
                    	        control2.Text = MAP_config_suppl[Convert.ToInt16(tableau[0])][Convert.ToInt16(tableau[1])];
		      	                  }
		      	                  else
		      	                  {
		                        control2.Text = Val_param[i];
		      	                  }
                            }
		                    record_found=true;
		                    break;
		                  }
	                  }
                    catch
                    {
                    	;
                    }
                  }
	              }
	            }
	        	}
	        }
        }
      

		  
      //****************************
      //Récupération des segments
      //****************************
      //Voie 1
		  int Index_Spl_min_v1=0,Index_Aff_min_v1=0,Index_Mapping=0;
		  // Scans downward from the last slot that can be filled to slot 1, recording the slots
		  // holding the keys "312", "8002" and "11964". Slot 0 is never tested, so an index of 0
		  // means the key was not found. The scan stops once all three have been seen.
		  for(int i = Math.Min(Nb_param_lus, Val_reg.Length - 1); i>0; i--)
		  {
			  if(Val_reg[i] =="312")
			  {
			  	Index_Spl_min_v1 = i;
			  	if(Index_Aff_min_v1!=0 && Index_Mapping!=0)
			  	{
			  		break; 
			  	}
			  }
        if(Val_reg[i] =="8002")
			  {
			  	Index_Aff_min_v1 = i;
			  	if(Index_Spl_min_v1!=0 && Index_Mapping!=0)
			  	{
			  		break; 
			  	}
			  }
        if(Val_reg[i] =="11964")
			  {
			  	Index_Mapping = i;
			  	if(Index_Spl_min_v1!=0 && Index_Aff_min_v1!=0)
			  	{
			  		break; 
			  	}
			  }
		  }
		  
		  // Row n of Segments_v1 takes the two consecutive values after the start slot. With a
		  // start of 40, row 0 reads slots 40 and 41 and row 1 reads 42 and 43. A read past the
		  // array end throws and leaves the cell with its earlier content, which becomes "0" only
		  // if it was null. A missing key (index 0) forces every cell to "0".
		  Nb_param_lus=0;
		  for(; Nb_param_lus<99; Nb_param_lus++)
		  {
		  	try
		  	{	
				  Segments_v1[Nb_param_lus,0] = Val_param[Index_Spl_min_v1 + (2 * Nb_param_lus)];
			  }catch{}
			  try
			  {
				  Segments_v1[Nb_param_lus,1] = Val_param[Index_Spl_min_v1 + 1 + (2 * Nb_param_lus)];
			  }catch{}
			  if(Segments_v1[Nb_param_lus,0] == null || Index_Spl_min_v1 == 0)
			  {Segments_v1[Nb_param_lus,0] = "0";}
			  if(Segments_v1[Nb_param_lus,1] == null || Index_Spl_min_v1 == 0)
			  {Segments_v1[Nb_param_lus,1] = "0";}
		  }

      //Voie 2
		  Nb_param_lus=0;
		  // Same pairing as channel 1, starting from the slot of key "8002".
		  for(; Nb_param_lus<99; Nb_param_lus++)
		  {
		  	try
		  	{
			  	Segments_v2[Nb_param_lus,0] = Val_param[Index_Aff_min_v1 + (2 * Nb_param_lus)];
			  }catch{}
        try
        {
			  	Segments_v2[Nb_param_lus,1] = Val_param[Index_Aff_min_v1 + 1 + (2 * Nb_param_lus)];
			  }catch{}
			  if(Segments_v2[Nb_param_lus,0] == null || Index_Aff_min_v1 == 0)
			  {Segments_v2[Nb_param_lus,0] = "0";}
			  if(Segments_v2[Nb_param_lus,1] == null || Index_Aff_min_v1 == 0)
			  {Segments_v2[Nb_param_lus,1] = "0";}
		  }

      //Mapping
		  Nb_param_lus=0;
		  // Copies 174 consecutive values starting at the slot of key "11964", with the same "0"
		  // fallback.
		  for(; Nb_param_lus<174; Nb_param_lus++)
		  {
		  	try
		  	{
					Mapping[Nb_param_lus] = Val_param[Index_Mapping+Nb_param_lus];
				}catch{}
			  if(Mapping[Nb_param_lus] == null || Index_Mapping == 0)
			  {Mapping[Nb_param_lus] = "0";}
		  }
      
		  if (Chx_designation.Text == "")
		  {Chx_designation.Text = "EOLIS 3400P2";}
		 
		  // Keeps the text after the last backslash. With no backslash, LastIndexOf returns -1 and
		  // the whole path is shown.
		  Lbl_nom_fichier_clair.Text = Fichier_en_cours.Substring(Fichier_en_cours.LastIndexOf("\\")+1,
		                                      Fichier_en_cours.Length-Fichier_en_cours.LastIndexOf("\\")-1);
      
	    }
	    else
	    {
	      //*************************************
	      //Absence de configuration. Initialisations
	      //*************************************
          foreach(Control control in this.Controls)
          {
            // Without a file, every tagged LinkLabel that is still empty shows "?".
            if(control.GetType() == typeof(System.Windows.Forms.Panel))
            {
              foreach(Control control2 in control.Controls)
              {
                if(control2.GetType() == typeof(System.Windows.Forms.LinkLabel))
                {
	                try
	                {
		  	          if (control2.Tag != null && control2.Text == "")
		  	          {control2.Text = "?";}
		              }
			  	      catch
			  	      {
			  	      }
                }
              }
            }
	        
	  	      if (Chx_designation.Text == "")
	  	      {Chx_designation.Text = "EOLIS 3400P2";}
	        
	  	    }
	    }  
	    


	    return;

	  }


    private void Chx_type_entree_v1_Click(object sender, System.EventArgs e)
    {
      Configurer(Chx_type_entree_v1, Lbl_type_entree_v1.Text, 0, Type_entree, 0, 0, 0, "");
    }
	  
	  //**************************************************************
	  //**************************************************************
	  //*************Configuration des paramètres du fichier
	  //**************************************************************
	  //**************************************************************
	  //Source : Linkertext contenant les anciennes valeurs
    //Nom : Nom du lien, s'affiche en haut de page
    //Valnum : 0 = liste || 1 = valeur numérique || 2 = valeur non étalonnée
    //Liste : liste d'items
    //Unité : Unité de la valeur
	  public void Configurer(LinkLabel Source, string Nom, byte Valnum, string[] Liste, float Val_min, float Val_max, int Pos_virg, string Unite )
	  {
	    bool Objet_trouve=false;
   	  Control Objet_trouve2=null; 
	    
		// Tags "12" and "13" can always be edited. Access level Acces_prog[2] or program type
		// Type_prog[1] locks every other setting. Acces_prog[1] allows only the tags listed below.
		if(Source.Tag.ToString()!="12" && Source.Tag.ToString()!="13")
		{
		  if(Chx_acces_prog.Text == Acces_prog[2] || Chx_type_prog.Text == Type_prog[1])
		  {
      	System.Windows.Forms.MessageBox.Show("Configuration verrouillée", "",
      	                                     MessageBoxButtons.OK, MessageBoxIcon.Hand);
      	return;
		  }
		  
		  if(Chx_acces_prog.Text == Acces_prog[1])
		  {
		    if(Source.Tag.ToString()!="16-1" && Source.Tag.ToString()!="16-2" && Source.Tag.ToString()!="17" &&
		       Source.Tag.ToString()!="142" && Source.Tag.ToString()!="150" && Source.Tag.ToString()!="158" &&
		       Source.Tag.ToString()!="232" && Source.Tag.ToString()!="233" && Source.Tag.ToString()!="234" &&
		       Source.Tag.ToString()!="236" && Source.Tag.ToString()!="237" && Source.Tag.ToString()!="238" &&
		       Source.Tag.ToString()!="254" && Source.Tag.ToString()!="255" && Source.Tag.ToString()!="256" &&
		       Source.Tag.ToString()!="258" && Source.Tag.ToString()!="259" && Source.Tag.ToString()!="260" &&
		       Source.Tag.ToString()!="276" && Source.Tag.ToString()!="277" && Source.Tag.ToString()!="278" &&
		       Source.Tag.ToString()!="280" && Source.Tag.ToString()!="281" && Source.Tag.ToString()!="282" &&
		       Source.Tag.ToString()!="298" && Source.Tag.ToString()!="299" && Source.Tag.ToString()!="300" &&
		       Source.Tag.ToString()!="302" && Source.Tag.ToString()!="303" && Source.Tag.ToString()!="304" )
		    {
      	  System.Windows.Forms.MessageBox.Show("Configuration verrouillée", "",
      	                                       MessageBoxButtons.OK, MessageBoxIcon.Hand);
      	  return;
        }
      }
		}

	    do
	    {
	      Objet_trouve=false;
	      // Finds one leftover choice link from a previous call, identified by Tag "linklabel",
	      // and removes it. The loop then starts the enumeration again, because Dispose removes
	      // the control from Pnl_configure.Controls and so changes the collection being
	      // enumerated.
	      foreach(Control control in Pnl_configure.Controls)
	      {
	        if(control.Tag != null && control.Tag.ToString() == "linklabel")
	        {
	          Objet_trouve2=control;
	        	Objet_trouve=true;
	        	break;
	        }
        }
        
        if(Objet_trouve)
        {
	        Objet_trouve2.Visible=false;
	        Objet_trouve2.Dispose();
	    	//Libération de la zone mémoire libérée par le dispose
	    	System.GC.Collect();
    		//La méthode GC.WaitForPendingFinalizers() permet d'attendre que le ramasse-miettes ait fini d'exécuter les méthodes Finalize() pour libérer la mémoire
	    	System.GC.WaitForPendingFinalizers();
        }
	    }while(Objet_trouve);
	    
	    
	         
	    //Détermination de la position de la fenêtre par rapport à l'ordonnée du label ayant été cliqué
	    foreach(Control control in this.Controls)
	    {
	      // Every visible top-level control is greyed and disabled while the panel is open;
	      // Stop_Configurer undoes both.
	      if(control.Visible)
	      {
	        control.BackColor = Color.LightGray;
	        control.Enabled=false;
	      }
	    }
	    
	  	if(Chx_commentaire.Visible)
	  	{
	  	  Chx_commentaire.BackColor = Color.LightGray;
	  	}
	  	
	    ScrollBar.Enabled=false;
	    this.BackColor = Color.LightGray;
	    
	    // Retour_chx remembers the clicked label: Retour_config writes the result into it and
	    // Stop_Configurer returns focus to it. Position_ordonnee, starting at the title height,
	    // accumulates the panel's content height.
	    Retour_chx = Source;
	    Titre.Text = Nom;
	      
      //Calcul de la position idéale de la fenêtre de saisie  
      int Position_ordonnee = Titre.Height;

	    	    
	    // List mode creates one link per non-null item. Links are stacked by j, so null items
	    // leave no gaps, and each click goes to Retour_config. The item equal to the current value
	    // is drawn red and marked by Pic_indicateur.
	    if(Valnum==0)
	    {
        Valeur_num.Visible = false;
        Btn_ok.Visible = false;
        Lbl_info_configure.Visible = false;
        Pic_indicateur.Visible=true;
        
	      int j = 0;
		    

	      for(int i = 0; i < Liste.Length; i++)
	      {
		      if (Liste[i] != null)
		      {
		        LinkLabel chx_luminosite = new LinkLabel();
	            Pnl_configure.Controls.Add(chx_luminosite);
		    	chx_luminosite.Size = new System.Drawing.Size(Titre.Width , Titre.Height);
		   	    chx_luminosite.Location = new System.Drawing.Point(10, (j * chx_luminosite.Height) + Titre.Height + Titre.Top);
	            j++;
		        chx_luminosite.Name = "param_" + Liste[i];
		        chx_luminosite.TabIndex = 1;
		        chx_luminosite.Tag = "linklabel";
		        chx_luminosite.Text = Liste[i];
		  		chx_luminosite.TextAlign = System.Drawing.ContentAlignment.TopLeft;
		  		chx_luminosite.Visible = true;
		  		chx_luminosite.Click += new EventHandler(Retour_config);
              
		  		if (chx_luminosite.Text == Retour_chx.Text)
		  		  {
		            chx_luminosite.ForeColor = Color.Red;
		            Pic_indicateur.Top = chx_luminosite.Top;
		            Pic_indicateur.Left = 2;
		          }
		  		  else {chx_luminosite.ForeColor = Color.RoyalBlue;}    
	  		   // After the loop this holds the bottom of the last link plus one title height.
	  		   Position_ordonnee = chx_luminosite.Top + Titre.Height;
	  	   }
	      }
	    }
	    else if(Valnum==1)
	    {
        // Limits arrive as unscaled integers and are divided by 10^Pos_virg only for display:
        // Val_min 0, Val_max 1000 and Pos_virg 1 give "De 0.0 à 100.0" (separator depending on the
        // current culture). The unscaled values stay in Valeur_mini and Valeur_maxi.
        Pic_indicateur.Visible=false;
        Valeur_num.Visible = true;
        Btn_ok.Visible = true;
        Btn_ok.Enabled = true;
        Valeur_mini = Val_min ;
        Valeur_maxi = Val_max ;
        Position_virgule = Pos_virg;
        Val_min = Val_min / (float)Math.Pow(10, Pos_virg);
        Val_max = Val_max / (float)Math.Pow(10, Pos_virg);
        
        Lbl_info_configure.Text = "De " + Val_min.ToString("F"+ Pos_virg) + " à " + Val_max.ToString("F"+ Pos_virg) + " " + Unite;
        Lbl_info_configure.Visible = true;
        Valeur_num.Text = Retour_chx.Text;
        Position_ordonnee = Lbl_info_configure.Top + Lbl_info_configure.Height;
	    }
	    else if(Valnum==2)
	    {
        Pic_indicateur.Visible=false;
        Valeur_num.Visible = true;
        Btn_ok.Visible = true;
        Btn_ok.Enabled = true;
        Lbl_info_configure.Visible = false;
        // Uncalibrated values get a fixed Position_virgule of 5 and no range label. Any Valnum
        // above 2 adds no content, so the height stays at one title height.
        Position_virgule = 5;
        Valeur_num.Text = Retour_chx.Text;
        Position_ordonnee = Lbl_info_configure.Top + Lbl_info_configure.Height;
	    }
	    
	    Position_ordonnee += Titre.Height/2;
	    
	    // The label bottom in form coordinates is Retour_chx.Top + Parent.Top + Height. Example: a
	    // bottom at 300 with a 200 pixel panel, a 700 pixel form and a 50 pixel Pnl_retour gives
	    // 500 < 650, so the panel opens directly below the label.
	    if(Retour_chx.Top + Retour_chx.Parent.Top + Retour_chx.Height + Position_ordonnee < this.Height-Pnl_retour.Height)
	    {
	    	//La barre de message est basse, la fenêtre de saisie peut être directement positionnée sur le label
	      Pnl_configure.Top = (Retour_chx.Top + Retour_chx.Parent.Top + Retour_chx.Height);
	    }
	    else if(Retour_chx.Top + Retour_chx.Parent.Top + Retour_chx.Height - Position_ordonnee > Pnl_retour.Height)
	    {
	    	//La barre de message est trop haute, la fenêtre de saisie peut apparaître au dessus du label
	      Pnl_configure.Top = (Retour_chx.Top + Retour_chx.Parent.Top + Retour_chx.Height) - Position_ordonnee - 10 ;
	    }
	    else
	    {
 	    	//Les deux derniers cas ne sont pas possibles, la page doit être rallongée et la fenêtre
 	    	//de saisie positionnée en dessous de la barre de message
        Pnl_configure.Top = Pnl_retour.Height;
        // The form is stretched to fit the panel below Pnl_retour, plus a 28 pixel margin, and the
        // scroll range is then updated.
        this.Height = Position_ordonnee + Pnl_retour.Height + 28;
        Mise_a_jour_scroll();
	    }


        // Opening animation: starting at zero size in the centre, each step moves the panel 6 px
        // left, widens it by 12 px and grows its height by Position_ordonnee divided by one
        // twelfth of the final width. Example: a final width of 360 gives a divisor of 30, so 30
        // steps, and a height of 300 grows 10 px per step. The final width must be at least 12, or
        // the divisor is zero.
        Pnl_configure.Left = this.Width/2;
        Pnl_configure.Width = 0;
	    Pnl_configure.Height = 0;
	    Pnl_configure.Visible = true;
	    Pnl_configure.BringToFront();


	    do
	    {
	      Pnl_configure.Left = Pnl_configure.Left - 6;
	      Pnl_configure.Width = Pnl_configure.Width + 12;
	      //Position_ordonnee/((Titre.Width+Pic_retour_config.Width)/12)=Hauteur/facteur horizontal
	      Pnl_configure.Height = Pnl_configure.Height + Position_ordonnee/((Titre.Width+Pic_retour_config.Width)/12);
        }while(Pnl_configure.Width < Titre.Width + Pic_retour_config.Width);
	    // Integer division leaves the width and height slightly off, so both are set to their
	    // exact final values and the panel is centred.
	    Pnl_configure.Width = Titre.Width + Pic_retour_config.Width; 
	    
	    Pnl_configure.Left = (this.Width - Pnl_configure.Width)/2;
	    Pnl_configure.Height = Position_ordonnee;
	    
	    Valeur_num.Focus();
	    Valeur_num.SelectAll();
	  }
	  
	  //********************************************************************************************************
	  //********************************************************************************************************
	  private void Stop_Configurer()
	  {
	    // Prov keeps the panel width at the start of the closing animation, so the height shrinks
	    // by a fixed amount on each step.
	    int Prov = 0;
	    foreach(Control control in this.Controls)
	    {
	      if(control.Visible)
	      {
	        control.BackColor = Color.Cornsilk;
	      }
	    }
	    // Set after the loop so that this panel gets its own colour, not Cornsilk.
	    Pnl_communication.BackColor = Color.Gainsboro;

	    
	    // Re-enables the visible controls that Configurer disabled.
	    foreach(Control control in this.Controls)
	    {
	      if(control.Visible)
	      {
	        control.Enabled=true;
	      }
	    }
	    
	  	if(Chx_commentaire.Visible)
	  	{
	  	  Chx_commentaire.BackColor = Color.White;
	  	}
	    
	    this.BackColor = Color.Cornsilk;

        // Brings the form back to the page height read from the file header, chosen by whichever
        // page panel is showing.
        if (Pnl_reference_entree.Visible) { this.Height = Taille_config; }
        else if (Pnl_infos.Visible) { this.Height = Taille_param; }
	    	    	    
        Mise_a_jour_scroll();
	    
	    // Mirrors the opening animation, shrinking 12 px in width per step until 12 px or less
	    // remain. The final size does not matter, because the panel is hidden and Configurer
	    // resets it to zero on the next call.
	    Prov = Pnl_configure.Width;
	    do
	    {
	      Pnl_configure.Left = Pnl_configure.Left + 6;
	      Pnl_configure.Width = Pnl_configure.Width - 12;
	      Pnl_configure.Height = Pnl_configure.Height - Prov/((Titre.Width+Pic_retour_config.Width)/12);
        }while(Pnl_configure.Width > 12);
	    Pnl_configure.Visible = false;
    	    
	    if(!this.IsDisposed)
	    {
	      this.Cursor = Cursors.Default;
	      this.Focus();
	    }
	    
	    Retour_chx.Focus();
	  }
	  	  
	  //**************************************************************
	  //**************************************************************
	  //*************Validation d'un nouveau paramètre
	  //**************************************************************
	  //**************************************************************
	  public void Retour_config(object sender, System.EventArgs e)
	  {
	  	// The sender is one of the choice links created by Configurer, and its text is the chosen
	  	// value.
	  	LinkLabel forward = (LinkLabel)sender;

      //Cas particulier avec les entrées logiques
      if(Retour_chx.Tag.ToString() == "16-1") //Simul_ttv /	Voie 1 ou 2
      {
        // The three simulation choices are stored as one number: mode index ×4 + channel 2 ×2 +
        // channel 1, using the values Fcts.Recup_index returns. For example, 1, 1 and 0 give 6.
        // The clicked sub-label's own choice fills its position, and the result goes to
        // Chx_simul_ttv, not to the sub-label.
        forward.Text = Convert.ToString(Fcts.Recup_index(Chx_mode_pilote.Text, Mode_pilote)*4 +
                                       Fcts.Recup_index(Chx_simulation_voie2.Text, Flag_OffOn)*2 +
                                       Fcts.Recup_index(forward.Text, Flag_OffOn));
        Retour_chx = Chx_simul_ttv;
      }
      if(Retour_chx.Tag.ToString() == "16-2") //Simul_ttv / Voie 2
      {
        // Same packing with the new choice in the channel 2 position and the current channel 1
        // text.
        forward.Text = Convert.ToString(Fcts.Recup_index(Chx_mode_pilote.Text, Mode_pilote)*4 +
                                       Fcts.Recup_index(forward.Text, Flag_OffOn)*2 +
                                       Fcts.Recup_index(Chx_simulation_voie1.Text, Flag_OffOn));
        Retour_chx = Chx_simul_ttv;
      }
      if(Retour_chx.Tag.ToString() == "16-4") //Simul_ttv / Mode pilote 
      {
        // Same packing with the new choice as the mode index.
        forward.Text = Convert.ToString(Fcts.Recup_index(forward.Text, Mode_pilote)*4  +
                                       Fcts.Recup_index(Chx_simulation_voie2.Text, Flag_OffOn)*2 +
                                       Fcts.Recup_index(Chx_simulation_voie1.Text, Flag_OffOn));
        Retour_chx = Chx_simul_ttv;
      }
      // The chosen designation is swapped for the Operation_calcul entry at the same index and
      // written to Chx_operation_calcul.
      if(Retour_chx.Tag.ToString() == "designation_calcul")
      {
      	forward.Text = Operation_calcul[Fcts.Recup_index(forward.Text, Designation_calcul)];
        Retour_chx = Chx_operation_calcul;
      }

	  	// Called before Retour_chx.Text changes, so it receives both the target control and the
	  	// new text.
	  	Mise_a_jour_Online(Retour_chx  , forward.Text);
	    Retour_chx.Text = forward.Text;
	    
	    //Courbe de linéarisation des entrées TTH / FILA
	    if(Retour_chx.Tag.ToString() == "18" || Retour_chx.Tag.ToString() == "19" )
	    {
	    	// When tag "18" or "19" leaves channel 1 at resolution Resolution_pt_tc[1], a "0" is
	    	// appended to its display range and offset. Outputs and relays assigned to channel 1
	    	// (Affectation[0]) get the same, which turns plain integer text like "250" into
	    	// "2500".
	    	if(Chx_resolution_v1.Text==Resolution_pt_tc[1])
	    	{
	    	  Chx_debut_affichage_v1.Text = Chx_debut_affichage_v1.Text + "0";
	    	  Chx_fin_affichage_v1.Text = Chx_fin_affichage_v1.Text + "0";
	    	  Chx_offset_v1.Text = Chx_offset_v1.Text + "0";
	    	  if(Chx_affectation_SA1.Text == Affectation[0]) //Voie 1
	    	  {
	    	    Chx_debut_echelle_SA1.Text = Chx_debut_echelle_SA1.Text + "0";
	    	    Chx_fin_echelle_SA1.Text = Chx_fin_echelle_SA1.Text + "0";
	    	  }
	    	  if(Chx_affectation_SA2.Text == Affectation[0])
	    	  {
	    	    Chx_debut_echelle_SA2.Text = Chx_debut_echelle_SA2.Text + "0";
	    	    Chx_fin_echelle_SA2.Text = Chx_fin_echelle_SA2.Text + "0";
	    	  }
	    	  if(Chx_affectation_RL1.Text == Affectation[0])
	    	  {
	    	    Chx_seuil1_RL1.Text = Chx_seuil1_RL1.Text + "0";
	    	    Chx_seuil2_RL1.Text = Chx_seuil2_RL1.Text + "0";
	    	    Chx_valeur_hyst_RL1.Text = Chx_valeur_hyst_RL1.Text + "0";
	    	  }
	    	  if(Chx_affectation_RL2.Text == Affectation[0])
	    	  {
	    	    Chx_seuil1_RL2.Text = Chx_seuil1_RL2.Text + "0";
	    	    Chx_seuil2_RL2.Text = Chx_seuil2_RL2.Text + "0";
	    	    Chx_valeur_hyst_RL2.Text = Chx_valeur_hyst_RL2.Text + "0";
	    	  }
	    	  if(Chx_affectation_RL3.Text == Affectation[0])
	    	  {
	    	    Chx_seuil1_RL3.Text = Chx_seuil1_RL3.Text + "0";
	    	    Chx_seuil2_RL3.Text = Chx_seuil2_RL3.Text + "0";
	    	    Chx_valeur_hyst_RL3.Text = Chx_valeur_hyst_RL3.Text + "0";
	    	  }
	    	  if(Chx_affectation_RL4.Text == Affectation[0])
	    	  {
	    	    Chx_seuil1_RL4.Text = Chx_seuil1_RL4.Text + "0";
	    	    Chx_seuil2_RL4.Text = Chx_seuil2_RL4.Text + "0";
	    	    Chx_valeur_hyst_RL4.Text = Chx_valeur_hyst_RL4.Text + "0";
	    	  }
	    	}
	    }
	    // Same rule for channel 2 (Affectation[1]). Tag "19" reaches both blocks, so it can update
	    // both channels.
	    if(Retour_chx.Tag.ToString() == "56" || Retour_chx.Tag.ToString() == "19" )
	    {
	    	if(Chx_resolution_v2.Text==Resolution_pt_tc[1])
	    	{
	    	  Chx_debut_affichage_v2.Text = Chx_debut_affichage_v2.Text + "0";
	    	  Chx_fin_affichage_v2.Text = Chx_fin_affichage_v2.Text + "0";
	    	  Chx_offset_v2.Text = Chx_offset_v2.Text + "0";

	    	  if(Chx_affectation_SA1.Text == Affectation[1]) //Voie 2
	    	  {
	    	    Chx_debut_echelle_SA1.Text = Chx_debut_echelle_SA1.Text + "0";
	    	    Chx_fin_echelle_SA1.Text = Chx_fin_echelle_SA1.Text + "0";
	    	  }
	    	  if(Chx_affectation_SA2.Text == Affectation[1])
	    	  {
	    	    Chx_debut_echelle_SA2.Text = Chx_debut_echelle_SA2.Text + "0";
	    	    Chx_fin_echelle_SA2.Text = Chx_fin_echelle_SA2.Text + "0";
	    	  }
	    	  if(Chx_affectation_RL1.Text == Affectation[1])
	    	  {
	    	    Chx_seuil1_RL1.Text = Chx_seuil1_RL1.Text + "0";
	    	    Chx_seuil2_RL1.Text = Chx_seuil2_RL1.Text + "0";
	    	    Chx_valeur_hyst_RL1.Text = Chx_valeur_hyst_RL1.Text + "0";
	    	  }
	    	  if(Chx_affectation_RL2.Text == Affectation[1])
	    	  {
	    	    Chx_seuil1_RL2.Text = Chx_seuil1_RL2.Text + "0";
	    	    Chx_seuil2_RL2.Text = Chx_seuil2_RL2.Text + "0";
	    	    Chx_valeur_hyst_RL2.Text = Chx_valeur_hyst_RL2.Text + "0";
	    	  }
	    	  if(Chx_affectation_RL3.Text == Affectation[1])
	    	  {
	    	    Chx_seuil1_RL3.Text = Chx_seuil1_RL3.Text + "0";
	    	    Chx_seuil2_RL3.Text = Chx_seuil2_RL3.Text + "0";
	    	    Chx_valeur_hyst_RL3.Text = Chx_valeur_hyst_RL3.Text + "0";
	    	  }
	    	  if(Chx_affectation_RL4.Text == Affectation[1])
	    	  {
	    	    Chx_seuil1_RL4.Text = Chx_seuil1_RL4.Text + "0";
	    	    Chx_seuil2_RL4.Text = Chx_seuil2_RL4.Text + "0";
	    	    Chx_valeur_hyst_RL4.Text = Chx_valeur_hyst_RL4.Text + "0";
	    	  }
	    	}
	    }

	    //Chargement de la page d'enregistrement dans le cas du pilotage local
	    if(Retour_chx.Tag.ToString()=="16" || Retour_chx.Tag.ToString()=="18")
	    {
		  	// When the device is not offline, tags "16" and "18" also move the measurement pages
		  	// to page 5 through the next-page handler.
		  	if(Lbl_status.Text != "O f f l i n e")
		  	{
	        Rangement_pages_mesures();
		  	
	        Page_mesure=5;	
	        Btn_page_mesure_suiv_Click(this, null); 
          }
        }

	    // The panel is closed before the display and scroll refresh, so the refresh runs with the
	    // form's restored height.
	    Stop_Configurer();

        Mise_a_jour_affichage();
        Mise_a_jour_scroll();

	  }


  }
}
