/*
 * A user control with an empty load handler and no logic of its own.
 */
using System;
using System.Web.UI;

public partial class Controls_HotelDetail : System.Web.UI.UserControl
{

    protected void Page_Load(object sender, EventArgs e)
    { 
    }


}
