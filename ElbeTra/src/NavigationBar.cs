/*
 * Shows a one-week strip of seven day buttons with buttons that step by week or month, jump to
 * today or go to a last page, and reports these actions to the host through events. The selected
 * date drives the display. Setting prop_SelectedDate runs CalculateWeek, which finds the week
 * start and fills day1–day7. It then runs UpdateSelectedDate to mark the matching button and
 * UpdateDateInGrassetto to set each button's prop_Grassetto. The seven working-day flags are
 * stored by weekday and mapped to a column through _firstDayOfWeek, so changing the first day
 * re-applies them. Clicking a day only highlights it and raises Evento_DateChanged; _selectedDate
 * is left unchanged.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace ElbeTra {
  public class NavigationBar : System.Windows.Forms.UserControl {
       
    /// <summary>
    /// Evento_GoTo_Today and Evento_GoTo_LastPage are raised with a null sender and null arguments,
    /// so subscribers must not read either. The control moves no date for them.
    /// </summary>
    public event System.Windows.Forms.MouseEventHandler Evento_GoTo_Today;
    public event System.Windows.Forms.MouseEventHandler Evento_GoTo_LastPage;
    public delegate void EventHandler_DateChanged(DateTime date);        
    /// <summary>
    /// Carries the new date after a week or month step. After a day click it carries the clicked
    /// button's date, while _selectedDate keeps its old value.
    /// </summary>
    public event EventHandler_DateChanged Evento_DateChanged;
    
    /// <summary>
    /// Holds day1's date after CalculateWeek. UpdateSelectedDate compares against it and the six
    /// days after it, so CalculateWeek must have run first for the same _selectedDate.
    /// </summary>
    private DateTime tempFirstDayOfWeek = System.DateTime.Today;

    /// <summary>
    /// Flags are kept per weekday, not per column, and all start true. The buttons keep their
    /// designer prop_Festivo values until a flag setter or prop_FirstDayOfWeek runs.
    /// </summary>
    bool _Sun_WorkingDay = true;
    bool _Mon_WorkingDay = true;
    bool _Tue_WorkingDay = true;
    bool _Wed_WorkingDay = true; 
    bool _Thu_WorkingDay = true;
    bool _Fri_WorkingDay = true;
    bool _Sat_WorkingDay = true;

    /// <summary>
    /// Starts as DayOfWeek.Sunday (enum value 0) until prop_FirstDayOfWeek is set.
    /// </summary>
    private System.DayOfWeek _firstDayOfWeek;
        
    /// <summary>
    /// Starts as DateTime.Now, so it carries the current time of day. That time passes into
    /// tempFirstDayOfWeek and into every button's date.
    /// </summary>
    private DateTime _selectedDate = DateTime.Now;

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.Container components = null;
    private Panel panel1;
    /// <summary>
    /// day1 to day7 are the week's columns from left to right. Index 0–6 in MakeControl_WorkingDay
    /// and DrawShadowOnSelected stands for day1–day7.
    /// </summary>
    private DayButton day2;
    private DayButton day1;
    private DayButton day7;
    private DayButton day6;
    private DayButton day5;
    private DayButton day4;
    private DayButton day3;
    /// <summary>
    /// picButtons are wired through MouseDown, so their actions fire when the mouse is pressed, not
    /// on release.
    /// </summary>
    private picButton picBtnNextWeek;
    private picButton picBtnPrevWeek;
    private picButton picBtnNextMonth;
    private picButton picBtnPrevMonth;
    private picButton btnLastPage;
    private picButton btnToday;

    /// <summary>
    /// Only builds the child controls; no week is calculated yet. The buttons show designer dates
    /// until prop_SelectedDate, prop_FirstDayOfWeek or UpdateAfterCalendarChange runs.
    /// </summary>
    public NavigationBar() {
      // This call is required by the Windows.Forms Designer.
      InitializeComponent();
    }


    /// <summary>
    /// Each working-day setter stores the flag and turns the weekday into its column as (weekday −
    /// first day) wrapped into 0–6. It then sets that button's prop_Festivo to the flag's inverse.
    /// With Monday first (1), 7 − 1 = 6, so Sunday lands on day7.
    /// </summary>
    public bool Sun_WorkingDay {
      get {
        return this._Sun_WorkingDay;
      }
      set {

        this._Sun_WorkingDay = value;
        int which = 7 - (int)_firstDayOfWeek;
        if (which > 6) which -= 7;
        MakeControl_WorkingDay(which, value);        
      }
    }
    public bool Mon_WorkingDay {
      get {
        return this._Mon_WorkingDay;
      }
      set {
        this._Mon_WorkingDay = value;
        // 8 − first day ranges from 2 to 8, so one subtraction of 7 brings 7 and 8 back to 0 and
        // 1. Example: with Monday first, 7 wraps to 0 (day1).
        int which = 7 - ((int)_firstDayOfWeek - 1);
        if (which > 6) which -= 7;
        MakeControl_WorkingDay(which, value);        
      }
    }
    public bool Tue_WorkingDay {
      get {
        return this._Tue_WorkingDay;
      }
      set {
        this._Tue_WorkingDay = value;
        int which = 7 - ((int)_firstDayOfWeek - 2);
        if (which > 6) which -= 7;
        MakeControl_WorkingDay(which, value);        
      }
    }
    public bool Wed_WorkingDay {
      get {
        return this._Wed_WorkingDay;
      }
      set {
        this._Wed_WorkingDay = value;
        int which = 7 - ((int)_firstDayOfWeek - 3);
        if (which > 6) which -= 7;
        MakeControl_WorkingDay(which, value);        
      }
    }
    public bool Thu_WorkingDay {
      get {
        return this._Thu_WorkingDay;
      }
      set {
        this._Thu_WorkingDay = value;
        int which = 7 - ((int)_firstDayOfWeek - 4);
        if (which > 6) which -= 7;
        MakeControl_WorkingDay(which, value);        
      }
    }
    public bool Fri_WorkingDay {
      get {
        return this._Fri_WorkingDay;
      }
      set {
        this._Fri_WorkingDay = value;
        int which = 7 - ((int)_firstDayOfWeek - 5);
        if (which > 6) which -= 7;
        MakeControl_WorkingDay(which, value);        
      }
    }
    public bool Sat_WorkingDay {
      get {
        return this._Sat_WorkingDay;
      }
      set {
        this._Sat_WorkingDay = value;
        // 13 − first day ranges from 7 to 13, so it always wraps. With Sunday first, 13 gives 6
        // (day7); with Monday first, 12 gives 5 (day6).
        int which = 7 - ((int)_firstDayOfWeek - 6);
        if (which > 6) which -= 7;
        MakeControl_WorkingDay(which, value);        
      }
    }


    /// <summary>
    /// A value outside 0–6 matches no case and changes nothing. The setters produce only 0–6 while
    /// _firstDayOfWeek is a defined DayOfWeek.
    /// </summary>
    private void MakeControl_WorkingDay(int which, bool isWorkingDay) {
      switch (which) {
        case 0:
          if (isWorkingDay) day1.prop_Festivo = false;
          else day1.prop_Festivo = true;
          break;
        case 1:
          if (isWorkingDay) day2.prop_Festivo = false;
          else day2.prop_Festivo = true;
          break;
        case 2:
          if (isWorkingDay) day3.prop_Festivo = false;
          else day3.prop_Festivo = true;
          break;
        case 3:
          if (isWorkingDay) day4.prop_Festivo = false;
          else day4.prop_Festivo = true;
          break;
        case 4:
          if (isWorkingDay) day5.prop_Festivo = false;
          else day5.prop_Festivo = true;
          break;
        case 5:
          if (isWorkingDay) day6.prop_Festivo = false;
          else day6.prop_Festivo = true;
          break;
        case 6:
          if (isWorkingDay) day7.prop_Festivo = false;
          else day7.prop_Festivo = true;
          break;
      }
    }


    public DayOfWeek prop_FirstDayOfWeek {
      get {
        return this._firstDayOfWeek;
      }
      set {
        this._firstDayOfWeek = value;       
        // Refills day1–day7 for the new first day but does not call UpdateSelectedDate or
        // UpdateDateInGrassetto. prop_Selezionato and prop_Grassetto stay on their old columns
        // until one of those runs.
        CalculateWeek();

        // Assigning each flag to itself re-runs its setter, which moves prop_Festivo to the column
        // the new first day gives. The seven weekdays land on seven distinct columns, so every
        // button is rewritten.
        Sun_WorkingDay = this._Sun_WorkingDay;
        Mon_WorkingDay = this._Mon_WorkingDay;
        Tue_WorkingDay = this._Tue_WorkingDay;
        Wed_WorkingDay = this._Wed_WorkingDay; 
        Thu_WorkingDay = this._Thu_WorkingDay;
        Fri_WorkingDay = this._Fri_WorkingDay;
        Sat_WorkingDay = this._Sat_WorkingDay;
      }

    }

    public DateTime prop_SelectedDate {
      get {
        return this._selectedDate;
      }

      set {
        // The order matters. CalculateWeek sets tempFirstDayOfWeek and the button dates that the
        // next two calls read.
        this._selectedDate = value;   
        CalculateWeek();        
        UpdateSelectedDate();
        UpdateDateInGrassetto();
      }
    }

    /// <summary>
    /// Quando viene cliccato un bottone nel calendario, viene sparato l'evento in questa classe... 
    /// Il MDIParent ascolta l'evento e aggiorna il prop_SelectedDate. A questo punto deve 
    /// richimare la funzione UpdateAfterCalendarChange che esegue il CalculateWeek() e UpdateSelectedDate( )
    /// </summary>
    public void UpdateAfterCalendarChange() {
      // Runs the same three steps, in the same order, as the prop_SelectedDate setter.
      CalculateWeek();             
      UpdateSelectedDate();
      UpdateDateInGrassetto();
    }
    
    private void CalculateWeek() {

      //Calcola di quanti giorni di anticipo parte l'inizio della settimana
      int diff = (int)_selectedDate.DayOfWeek - (int)_firstDayOfWeek;
      // diff is how many days the selected date falls after the week start, from 0 to 6. Example:
      // Sunday (0) selected with Monday (1) first gives −1, which becomes 6, so day1 is the Monday
      // six days earlier. Wednesday (3) selected gives 2.
      if (diff<0)
        diff = 7 + diff;

      //Calcola inzio settimana, cioè imposta DAY1
      tempFirstDayOfWeek = _selectedDate.AddDays(-diff);
      
      //imposta i giorni della settimana
      day1.prop_Date = tempFirstDayOfWeek;
      day2.prop_Date = tempFirstDayOfWeek.AddDays(1);
      day3.prop_Date = tempFirstDayOfWeek.AddDays(2);
      day4.prop_Date = tempFirstDayOfWeek.AddDays(3);
      day5.prop_Date = tempFirstDayOfWeek.AddDays(4);
      day6.prop_Date = tempFirstDayOfWeek.AddDays(5);
      day7.prop_Date = tempFirstDayOfWeek.AddDays(6);

      //Setta il prop_isTOday a false
      day1.prop_isToday = false;
      day2.prop_isToday = false;
      day3.prop_isToday = false;
      day4.prop_isToday = false;
      day5.prop_isToday = false;
      day6.prop_isToday = false;
      day7.prop_isToday = false;
            
      //Ho sbagliato posizione, ora imposto isToday
      if (DateTime.Today >= tempFirstDayOfWeek &&
          DateTime.Today <= tempFirstDayOfWeek.AddDays(6)    ) {

        // Each check is an exact DateTime equality with DateTime.Today, which is midnight, so a
        // button matches only if its date has no time of day. Each branch returns, so at most one
        // button is marked.
        if (DateTime.Today == tempFirstDayOfWeek) {
          day1.prop_isToday = true;
          return;
        }
        else if (DateTime.Today == tempFirstDayOfWeek.AddDays(1)) {
          day2.prop_isToday = true;
          return;
        }
        else if (DateTime.Today == tempFirstDayOfWeek.AddDays(2)) {
          day3.prop_isToday = true;
          return;
        }
        else if (DateTime.Today == tempFirstDayOfWeek.AddDays(3)) {
          day4.prop_isToday = true;
          return;
        }
        else if (DateTime.Today == tempFirstDayOfWeek.AddDays(4)) {
          day5.prop_isToday = true;
          return;
        }
        else if (DateTime.Today == tempFirstDayOfWeek.AddDays(5)) {
          day6.prop_isToday = true;
          return;
        }
        else if (DateTime.Today == tempFirstDayOfWeek.AddDays(6)) {
          day7.prop_isToday = true;
          return;
        }                
      }
      else {
        //Ho sbagliato posizione, resetto isToday
        day1.prop_isToday = false;
        day2.prop_isToday = false;
        day3.prop_isToday = false;
        day4.prop_isToday = false;
        day5.prop_isToday = false;
        day6.prop_isToday = false;
        day7.prop_isToday = false;
        
      }




    }
    /// <summary>
    /// Selects the button whose date equals _selectedDate and clears the other six; if none
    /// matches, all seven keep their state. After CalculateWeek with the same date one always
    /// matches, because day1 plus diff gives back _selectedDate exactly.
    /// </summary>
    public void UpdateSelectedDate() {
      if (_selectedDate == tempFirstDayOfWeek) {
        day1.prop_Selezionato = true;
        day2.prop_Selezionato = false;
        day3.prop_Selezionato = false;
        day4.prop_Selezionato = false;
        day5.prop_Selezionato = false;
        day6.prop_Selezionato = false;
        day7.prop_Selezionato = false;
        return;
      }
      if (_selectedDate == tempFirstDayOfWeek.AddDays(1)) {
        day1.prop_Selezionato = false;
        day2.prop_Selezionato = true;
        day3.prop_Selezionato = false;
        day4.prop_Selezionato = false;
        day5.prop_Selezionato = false;
        day6.prop_Selezionato = false;
        day7.prop_Selezionato = false;
        return;
      }
      if (_selectedDate == tempFirstDayOfWeek.AddDays(2)) {
        day1.prop_Selezionato = false;
        day2.prop_Selezionato = false;
        day3.prop_Selezionato = true;
        day4.prop_Selezionato = false;
        day5.prop_Selezionato = false;
        day6.prop_Selezionato = false;
        day7.prop_Selezionato = false;
        return;
      }
      if (_selectedDate == tempFirstDayOfWeek.AddDays(3)) {
        day1.prop_Selezionato = false;
        day2.prop_Selezionato = false;
        day3.prop_Selezionato = false;
        day4.prop_Selezionato = true;
        day5.prop_Selezionato = false;
        day6.prop_Selezionato = false;
        day7.prop_Selezionato = false;
        return;
      }
      if (_selectedDate == tempFirstDayOfWeek.AddDays(4)) {
        day1.prop_Selezionato = false;
        day2.prop_Selezionato = false;
        day3.prop_Selezionato = false;
        day4.prop_Selezionato = false;
        day5.prop_Selezionato = true;
        day6.prop_Selezionato = false;
        day7.prop_Selezionato = false;
        return;
      }
      if (_selectedDate == tempFirstDayOfWeek.AddDays(5)) {
        day1.prop_Selezionato = false;
        day2.prop_Selezionato = false;
        day3.prop_Selezionato = false;
        day4.prop_Selezionato = false;
        day5.prop_Selezionato = false;
        day6.prop_Selezionato = true;
        day7.prop_Selezionato = false;
        return;
      }
      if (_selectedDate == tempFirstDayOfWeek.AddDays(6)) {
        day1.prop_Selezionato = false;
        day2.prop_Selezionato = false;
        day3.prop_Selezionato = false;
        day4.prop_Selezionato = false;
        day5.prop_Selezionato = false;
        day6.prop_Selezionato = false;
        day7.prop_Selezionato = true;
        return;
      }
      
    }

    /// <summary>
    /// Sets each button's prop_Grassetto to the result of MyUtils_IO.checkIfDayExist for that
    /// button's date, with one call per button.
    /// </summary>
    public void UpdateDateInGrassetto() {
      if (MyUtils_IO.checkIfDayExist(day1.prop_Date))
        day1.prop_Grassetto = true;
      else
        day1.prop_Grassetto = false;

      if (MyUtils_IO.checkIfDayExist(day2.prop_Date))
        day2.prop_Grassetto = true;
      else
        day2.prop_Grassetto = false;

      if (MyUtils_IO.checkIfDayExist(day3.prop_Date))
        day3.prop_Grassetto = true;
      else
        day3.prop_Grassetto = false;

      if (MyUtils_IO.checkIfDayExist(day4.prop_Date))
        day4.prop_Grassetto = true;
      else
        day4.prop_Grassetto = false;

      if (MyUtils_IO.checkIfDayExist(day5.prop_Date))
        day5.prop_Grassetto = true;
      else
        day5.prop_Grassetto = false;

      if (MyUtils_IO.checkIfDayExist(day6.prop_Date))
        day6.prop_Grassetto = true;
      else
        day6.prop_Grassetto = false;

      if (MyUtils_IO.checkIfDayExist(day7.prop_Date))
        day7.prop_Grassetto = true;
      else
        day7.prop_Grassetto = false;
    }

    /// <summary>
    /// Highlights column 0 through DrawShadowOnSelected rather than UpdateSelectedDate, because
    /// _selectedDate is not changed here. It then reports day1's date.
    /// </summary>
    private void day1_Event_Click(object sender, System.Windows.Forms.MouseEventArgs e) {
      DrawShadowOnSelected(0);
      // The null check skips raising the event when no handler is attached. Invoking a null
      // delegate would throw NullReferenceException.
      if (this.Evento_DateChanged != null)
        this.Evento_DateChanged(day1.prop_Date);
    }
    private void day2_Event_Click(object sender, System.Windows.Forms.MouseEventArgs e) {
      DrawShadowOnSelected(1);
      if (this.Evento_DateChanged != null)
        this.Evento_DateChanged(day2.prop_Date);
    }
    private void day3_Event_Click(object sender, System.Windows.Forms.MouseEventArgs e) {
      DrawShadowOnSelected(2);
      if (this.Evento_DateChanged != null)
        this.Evento_DateChanged(day3.prop_Date);
    }
    private void day4_Event_Click(object sender, System.Windows.Forms.MouseEventArgs e) {
      DrawShadowOnSelected(3);
      if (this.Evento_DateChanged != null)
        this.Evento_DateChanged(day4.prop_Date);
    }
    private void day5_Event_Click(object sender, System.Windows.Forms.MouseEventArgs e) {
      DrawShadowOnSelected(4);
      if (this.Evento_DateChanged != null)
        this.Evento_DateChanged(day5.prop_Date);
    }
    private void day6_Event_Click(object sender, System.Windows.Forms.MouseEventArgs e) {
      DrawShadowOnSelected(5);
      if (this.Evento_DateChanged != null)
        this.Evento_DateChanged(day6.prop_Date);
    }
    private void day7_Event_Click(object sender, System.Windows.Forms.MouseEventArgs e) {
      DrawShadowOnSelected(6);
      if (this.Evento_DateChanged != null)
        this.Evento_DateChanged(day7.prop_Date);
    }

    /// <summary>
    /// Marks button number which (0–6) as prop_Selezionato and clears the other six. A value
    /// outside 0–6 clears all seven.
    /// </summary>
    private void DrawShadowOnSelected(int which) {
      for (int i=0; i<7; i++) {
        switch (i) {
          case 0:
            if (i == which)
              this.day1.prop_Selezionato = true;
            else
              this.day1.prop_Selezionato = false;
            break;
          case 1:
            if (i == which)
              this.day2.prop_Selezionato = true;
            else
              this.day2.prop_Selezionato = false;
            break;
          case 2:
            if (i == which)
              this.day3.prop_Selezionato = true;
            else
              this.day3.prop_Selezionato = false;
            break;
          case 3:
            if (i == which)
              this.day4.prop_Selezionato = true;
            else
              this.day4.prop_Selezionato = false;
            break;
          case 4:
            if (i == which)
              this.day5.prop_Selezionato = true;
            else
              this.day5.prop_Selezionato = false;
            break;
          case 5:
            if (i == which)
              this.day6.prop_Selezionato = true;
            else
              this.day6.prop_Selezionato = false;
            break;
          case 6:
            if (i == which)
              this.day7.prop_Selezionato = true;
            else
              this.day7.prop_Selezionato = false;
            break;
            
        }
      }
      
    }

    private void picBtnPrevWeek_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e) {
      // Going through the property rebuilds the week, the selection and prop_Grassetto before the
      // event is raised, so handlers see the control already on the new week.
      this.prop_SelectedDate = this._selectedDate.AddDays(-7);
      if (Evento_DateChanged != null)
        Evento_DateChanged(_selectedDate);      
    }

    private void picBtnNextWeek_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e) {
      this.prop_SelectedDate = this._selectedDate.AddDays(7);
      if (Evento_DateChanged != null)
        Evento_DateChanged(_selectedDate);      
    }


    private void picBtnPrevMonth_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e) {
      // AddMonths keeps the day of the month but clamps it to the target month's length. For
      // example, 31 March minus one month gives the last day of February, and the week is rebuilt
      // around that date.
      this.prop_SelectedDate = this._selectedDate.AddMonths(-1);
      if (Evento_DateChanged != null)
        Evento_DateChanged(_selectedDate);      
    }

    private void picBtnNextMonth_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e) {
      this.prop_SelectedDate = this._selectedDate.AddMonths(1);
      if (Evento_DateChanged != null)
        Evento_DateChanged(_selectedDate);      

    }
    private void btnToday_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e) {
      if (this.Evento_GoTo_Today != null)
        this.Evento_GoTo_Today(null, null);
    }

    private void btnLastPage_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e) {
      if (Evento_GoTo_LastPage != null)
        Evento_GoTo_LastPage(null, null);            
    }


    

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing ) {
      // InitializeComponent never assigns components, so it stays null here and the check skips
      // disposing it.
      if( disposing ) {
        if(components != null) {
          components.Dispose();
        }
      }
      base.Dispose( disposing );
    }

    /// <summary>
    /// Every child is docked Left, and docking places the last-added control outermost. The Add
    /// order is therefore the reverse of the on-screen order: btnToday, previous month, previous
    /// week, day1–day7, next week, next month, last page. Reordering the Add calls reorders the
    /// strip. DPI autoscaling from a 96 base resizes the layout on other screen densities.
    /// </summary>
    private void InitializeComponent() {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NavigationBar));
      this.panel1 = new System.Windows.Forms.Panel();
      this.btnLastPage = new picButton();
      this.picBtnNextMonth = new picButton();
      this.picBtnNextWeek = new picButton();
      this.day7 = new DayButton();
      this.day6 = new DayButton();
      this.day5 = new DayButton();
      this.day4 = new DayButton();
      this.day3 = new DayButton();
      this.day2 = new DayButton();
      this.day1 = new DayButton();
      this.picBtnPrevWeek = new picButton();
      this.picBtnPrevMonth = new picButton();
      this.btnToday = new picButton();
      this.panel1.SuspendLayout();
      this.SuspendLayout();
      // 
      // panel1
      // 
      this.panel1.Controls.Add(this.btnLastPage);
      this.panel1.Controls.Add(this.picBtnNextMonth);
      this.panel1.Controls.Add(this.picBtnNextWeek);
      this.panel1.Controls.Add(this.day7);
      this.panel1.Controls.Add(this.day6);
      this.panel1.Controls.Add(this.day5);
      this.panel1.Controls.Add(this.day4);
      this.panel1.Controls.Add(this.day3);
      this.panel1.Controls.Add(this.day2);
      this.panel1.Controls.Add(this.day1);
      this.panel1.Controls.Add(this.picBtnPrevWeek);
      this.panel1.Controls.Add(this.picBtnPrevMonth);
      this.panel1.Controls.Add(this.btnToday);
      this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
      this.panel1.Location = new System.Drawing.Point(0, 0);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(388, 25);
      // 
      // btnLastPage
      // 
      this.btnLastPage.Clickable = true;
      this.btnLastPage.ContourColor = System.Drawing.SystemColors.Control;
      this.btnLastPage.Dock = System.Windows.Forms.DockStyle.Left;
      this.btnLastPage.ImageClicked = ((System.Drawing.Image)(resources.GetObject("btnLastPage.ImageClicked")));
      this.btnLastPage.ImageClicked_VGA = ((System.Drawing.Image)(resources.GetObject("btnLastPage.ImageClicked_VGA")));
      this.btnLastPage.ImageDisabled = null;
      this.btnLastPage.ImageDisabled_VGA = null;
      this.btnLastPage.ImageNormal = ((System.Drawing.Image)(resources.GetObject("btnLastPage.ImageNormal")));
      this.btnLastPage.ImageNormal_VGA = ((System.Drawing.Image)(resources.GetObject("btnLastPage.ImageNormal_VGA")));
      this.btnLastPage.Location = new System.Drawing.Point(226, 0);
      this.btnLastPage.Name = "btnLastPage";
      this.btnLastPage.Size = new System.Drawing.Size(14, 25);
      this.btnLastPage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
      this.btnLastPage.StatoBottone = ElbeTra.ButtonState.Normal;
      this.btnLastPage.TabIndex = 20;
      this.btnLastPage.TipoDibottone = ElbeTra.ButtonType.Normal;
      this.btnLastPage.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnLastPage_MouseDown);
      // 
      // picBtnNextMonth
      // 
      this.picBtnNextMonth.Clickable = true;
      this.picBtnNextMonth.ContourColor = System.Drawing.SystemColors.Control;
      this.picBtnNextMonth.Dock = System.Windows.Forms.DockStyle.Left;
      this.picBtnNextMonth.ImageClicked = ((System.Drawing.Image)(resources.GetObject("picBtnNextMonth.ImageClicked")));
      this.picBtnNextMonth.ImageClicked_VGA = ((System.Drawing.Image)(resources.GetObject("picBtnNextMonth.ImageClicked_VGA")));
      this.picBtnNextMonth.ImageDisabled = null;
      this.picBtnNextMonth.ImageDisabled_VGA = null;
      this.picBtnNextMonth.ImageNormal = ((System.Drawing.Image)(resources.GetObject("picBtnNextMonth.ImageNormal")));
      this.picBtnNextMonth.ImageNormal_VGA = ((System.Drawing.Image)(resources.GetObject("picBtnNextMonth.ImageNormal_VGA")));
      this.picBtnNextMonth.Location = new System.Drawing.Point(213, 0);
      this.picBtnNextMonth.Name = "picBtnNextMonth";
      this.picBtnNextMonth.Size = new System.Drawing.Size(13, 25);
      this.picBtnNextMonth.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
      this.picBtnNextMonth.StatoBottone = ElbeTra.ButtonState.Normal;
      this.picBtnNextMonth.TabIndex = 17;
      this.picBtnNextMonth.TipoDibottone = ElbeTra.ButtonType.Normal;
      this.picBtnNextMonth.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picBtnNextMonth_MouseDown);
      // 
      // picBtnNextWeek
      // 
      this.picBtnNextWeek.Clickable = true;
      this.picBtnNextWeek.ContourColor = System.Drawing.SystemColors.Control;
      this.picBtnNextWeek.Dock = System.Windows.Forms.DockStyle.Left;
      this.picBtnNextWeek.ImageClicked = ((System.Drawing.Image)(resources.GetObject("picBtnNextWeek.ImageClicked")));
      this.picBtnNextWeek.ImageClicked_VGA = ((System.Drawing.Image)(resources.GetObject("picBtnNextWeek.ImageClicked_VGA")));
      this.picBtnNextWeek.ImageDisabled = null;
      this.picBtnNextWeek.ImageDisabled_VGA = null;
      this.picBtnNextWeek.ImageNormal = ((System.Drawing.Image)(resources.GetObject("picBtnNextWeek.ImageNormal")));
      this.picBtnNextWeek.ImageNormal_VGA = ((System.Drawing.Image)(resources.GetObject("picBtnNextWeek.ImageNormal_VGA")));
      this.picBtnNextWeek.Location = new System.Drawing.Point(200, 0);
      this.picBtnNextWeek.Name = "picBtnNextWeek";
      this.picBtnNextWeek.Size = new System.Drawing.Size(13, 25);
      this.picBtnNextWeek.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
      this.picBtnNextWeek.StatoBottone = ElbeTra.ButtonState.Normal;
      this.picBtnNextWeek.TabIndex = 16;
      this.picBtnNextWeek.TipoDibottone = ElbeTra.ButtonType.Normal;
      this.picBtnNextWeek.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picBtnNextWeek_MouseDown);
      // 
      // day7
      // 
      this.day7.BackColor = System.Drawing.Color.ForestGreen;
      this.day7.Dock = System.Windows.Forms.DockStyle.Left;
      this.day7.Location = new System.Drawing.Point(177, 0);
      this.day7.Name = "day7";
      this.day7.prop_Date = new System.DateTime(2006, 7, 22, 0, 0, 0, 0);
      this.day7.prop_Festivo = true;
      this.day7.prop_Grassetto = false;
      this.day7.prop_isToday = false;
      this.day7.prop_Selezionato = false;
      this.day7.Size = new System.Drawing.Size(23, 25);
      this.day7.TabIndex = 15;
      this.day7.Event_Click += new System.Windows.Forms.MouseEventHandler(this.day7_Event_Click);
      // 
      // day6
      // 
      this.day6.BackColor = System.Drawing.Color.ForestGreen;
      this.day6.Dock = System.Windows.Forms.DockStyle.Left;
      this.day6.Location = new System.Drawing.Point(154, 0);
      this.day6.Name = "day6";
      this.day6.prop_Date = new System.DateTime(2006, 7, 22, 0, 0, 0, 0);
      this.day6.prop_Festivo = true;
      this.day6.prop_Grassetto = true;
      this.day6.prop_isToday = false;
      this.day6.prop_Selezionato = false;
      this.day6.Size = new System.Drawing.Size(23, 25);
      this.day6.TabIndex = 14;
      this.day6.Event_Click += new System.Windows.Forms.MouseEventHandler(this.day6_Event_Click);
      // 
      // day5
      // 
      this.day5.BackColor = System.Drawing.Color.ForestGreen;
      this.day5.Dock = System.Windows.Forms.DockStyle.Left;
      this.day5.Location = new System.Drawing.Point(131, 0);
      this.day5.Name = "day5";
      this.day5.prop_Date = new System.DateTime(2006, 7, 22, 0, 0, 0, 0);
      this.day5.prop_Festivo = false;
      this.day5.prop_Grassetto = false;
      this.day5.prop_isToday = false;
      this.day5.prop_Selezionato = false;
      this.day5.Size = new System.Drawing.Size(23, 25);
      this.day5.TabIndex = 13;
      this.day5.Event_Click += new System.Windows.Forms.MouseEventHandler(this.day5_Event_Click);
      // 
      // day4
      // 
      this.day4.BackColor = System.Drawing.Color.ForestGreen;
      this.day4.Dock = System.Windows.Forms.DockStyle.Left;
      this.day4.Location = new System.Drawing.Point(108, 0);
      this.day4.Name = "day4";
      this.day4.prop_Date = new System.DateTime(2006, 7, 22, 0, 0, 0, 0);
      this.day4.prop_Festivo = false;
      this.day4.prop_Grassetto = false;
      this.day4.prop_isToday = false;
      this.day4.prop_Selezionato = false;
      this.day4.Size = new System.Drawing.Size(23, 25);
      this.day4.TabIndex = 12;
      this.day4.Event_Click += new System.Windows.Forms.MouseEventHandler(this.day4_Event_Click);
      // 
      // day3
      // 
      this.day3.BackColor = System.Drawing.Color.ForestGreen;
      this.day3.Dock = System.Windows.Forms.DockStyle.Left;
      this.day3.Location = new System.Drawing.Point(85, 0);
      this.day3.Name = "day3";
      this.day3.prop_Date = new System.DateTime(2006, 7, 22, 0, 0, 0, 0);
      this.day3.prop_Festivo = false;
      this.day3.prop_Grassetto = false;
      this.day3.prop_isToday = false;
      this.day3.prop_Selezionato = false;
      this.day3.Size = new System.Drawing.Size(23, 25);
      this.day3.TabIndex = 11;
      this.day3.Event_Click += new System.Windows.Forms.MouseEventHandler(this.day3_Event_Click);
      // 
      // day2
      // 
      this.day2.BackColor = System.Drawing.Color.ForestGreen;
      this.day2.Dock = System.Windows.Forms.DockStyle.Left;
      this.day2.Location = new System.Drawing.Point(62, 0);
      this.day2.Name = "day2";
      this.day2.prop_Date = new System.DateTime(2006, 7, 22, 0, 0, 0, 0);
      this.day2.prop_Festivo = false;
      this.day2.prop_Grassetto = false;
      this.day2.prop_isToday = false;
      this.day2.prop_Selezionato = false;
      this.day2.Size = new System.Drawing.Size(23, 25);
      this.day2.TabIndex = 10;
      this.day2.Event_Click += new System.Windows.Forms.MouseEventHandler(this.day2_Event_Click);
      // 
      // day1
      // 
      this.day1.BackColor = System.Drawing.Color.ForestGreen;
      this.day1.Dock = System.Windows.Forms.DockStyle.Left;
      this.day1.Location = new System.Drawing.Point(39, 0);
      this.day1.Name = "day1";
      this.day1.prop_Date = new System.DateTime(2006, 7, 21, 0, 0, 0, 0);
      this.day1.prop_Festivo = false;
      this.day1.prop_Grassetto = false;
      this.day1.prop_isToday = false;
      this.day1.prop_Selezionato = false;
      this.day1.Size = new System.Drawing.Size(23, 25);
      this.day1.TabIndex = 9;
      this.day1.Event_Click += new System.Windows.Forms.MouseEventHandler(this.day1_Event_Click);
      // 
      // picBtnPrevWeek
      // 
      this.picBtnPrevWeek.Clickable = true;
      this.picBtnPrevWeek.ContourColor = System.Drawing.SystemColors.Control;
      this.picBtnPrevWeek.Dock = System.Windows.Forms.DockStyle.Left;
      this.picBtnPrevWeek.ImageClicked = ((System.Drawing.Image)(resources.GetObject("picBtnPrevWeek.ImageClicked")));
      this.picBtnPrevWeek.ImageClicked_VGA = ((System.Drawing.Image)(resources.GetObject("picBtnPrevWeek.ImageClicked_VGA")));
      this.picBtnPrevWeek.ImageDisabled = null;
      this.picBtnPrevWeek.ImageDisabled_VGA = null;
      this.picBtnPrevWeek.ImageNormal = ((System.Drawing.Image)(resources.GetObject("picBtnPrevWeek.ImageNormal")));
      this.picBtnPrevWeek.ImageNormal_VGA = ((System.Drawing.Image)(resources.GetObject("picBtnPrevWeek.ImageNormal_VGA")));
      this.picBtnPrevWeek.Location = new System.Drawing.Point(26, 0);
      this.picBtnPrevWeek.Name = "picBtnPrevWeek";
      this.picBtnPrevWeek.Size = new System.Drawing.Size(13, 25);
      this.picBtnPrevWeek.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
      this.picBtnPrevWeek.StatoBottone = ElbeTra.ButtonState.Normal;
      this.picBtnPrevWeek.TabIndex = 1;
      this.picBtnPrevWeek.TipoDibottone = ElbeTra.ButtonType.Normal;
      this.picBtnPrevWeek.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picBtnPrevWeek_MouseDown);
      // 
      // picBtnPrevMonth
      // 
      this.picBtnPrevMonth.Clickable = true;
      this.picBtnPrevMonth.ContourColor = System.Drawing.SystemColors.Control;
      this.picBtnPrevMonth.Dock = System.Windows.Forms.DockStyle.Left;
      this.picBtnPrevMonth.ImageClicked = ((System.Drawing.Image)(resources.GetObject("picBtnPrevMonth.ImageClicked")));
      this.picBtnPrevMonth.ImageClicked_VGA = ((System.Drawing.Image)(resources.GetObject("picBtnPrevMonth.ImageClicked_VGA")));
      this.picBtnPrevMonth.ImageDisabled = null;
      this.picBtnPrevMonth.ImageDisabled_VGA = null;
      this.picBtnPrevMonth.ImageNormal = ((System.Drawing.Image)(resources.GetObject("picBtnPrevMonth.ImageNormal")));
      this.picBtnPrevMonth.ImageNormal_VGA = ((System.Drawing.Image)(resources.GetObject("picBtnPrevMonth.ImageNormal_VGA")));
      this.picBtnPrevMonth.Location = new System.Drawing.Point(13, 0);
      this.picBtnPrevMonth.Name = "picBtnPrevMonth";
      this.picBtnPrevMonth.Size = new System.Drawing.Size(13, 25);
      this.picBtnPrevMonth.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
      this.picBtnPrevMonth.StatoBottone = ElbeTra.ButtonState.Normal;
      this.picBtnPrevMonth.TabIndex = 18;
      this.picBtnPrevMonth.TipoDibottone = ElbeTra.ButtonType.Normal;
      this.picBtnPrevMonth.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picBtnPrevMonth_MouseDown);
      // 
      // btnToday
      // 
      this.btnToday.Clickable = true;
      this.btnToday.ContourColor = System.Drawing.SystemColors.Control;
      this.btnToday.Dock = System.Windows.Forms.DockStyle.Left;
      this.btnToday.ImageClicked = ((System.Drawing.Image)(resources.GetObject("btnToday.ImageClicked")));
      this.btnToday.ImageClicked_VGA = ((System.Drawing.Image)(resources.GetObject("btnToday.ImageClicked_VGA")));
      this.btnToday.ImageDisabled = null;
      this.btnToday.ImageDisabled_VGA = null;
      this.btnToday.ImageNormal = ((System.Drawing.Image)(resources.GetObject("btnToday.ImageNormal")));
      this.btnToday.ImageNormal_VGA = ((System.Drawing.Image)(resources.GetObject("btnToday.ImageNormal_VGA")));
      this.btnToday.Location = new System.Drawing.Point(0, 0);
      this.btnToday.Name = "btnToday";
      this.btnToday.Size = new System.Drawing.Size(13, 25);
      this.btnToday.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
      this.btnToday.StatoBottone = ElbeTra.ButtonState.Normal;
      this.btnToday.TabIndex = 19;
      this.btnToday.TipoDibottone = ElbeTra.ButtonType.Normal;
      this.btnToday.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnToday_MouseDown);
      // 
      // NavigationBar
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.BackColor = System.Drawing.Color.White;
      this.Controls.Add(this.panel1);
      this.Name = "NavigationBar";
      this.Size = new System.Drawing.Size(388, 40);
      this.panel1.ResumeLayout(false);
      this.ResumeLayout(false);

    }
  }
}
