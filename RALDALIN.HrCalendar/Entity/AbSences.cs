/*
 * Plain data holder for one absence entry, with fourteen values: person, start and end dates,
 * entry number, code and sub-code, reason, points, three flags, units, duration and notes. Each
 * property only reads or writes its own private field. No property validates, converts or links
 * its value to another one.
 */
using System;

namespace RALDALIN.HrCalendar.Entity
{
   public class AbSences
    {
       /// <summary>
       /// Each field backs exactly one public property. Strings stay null until set.
       /// </summary>
       private string SSN_Value;
       /// <summary>
       /// Both DateTime fields start at DateTime.MinValue until assigned. When and End_Date are
       /// stored independently, so nothing here keeps them in order.
       /// </summary>
       private DateTime When_value;
       private DateTime End_Date_value;
       /// <summary>
       /// Decimal fields start at 0, so an unset Entry_No, Reason_ID, Points or DURATION cannot be
       /// told apart from a stored zero.
       /// </summary>
       private decimal Entry_No_Value;
       private string Code_Value;
       private string Sub_Code_value;
       private decimal Reason_ID_value;
       private decimal Points_value;
       /// <summary>
       /// The three flags start false until set.
       /// </summary>
       private bool Unexcused_value;
       private bool W_Notice_value;
       private bool V_Warn_value;
       private string Units_value;
       private decimal DURATION_value;
       private string Notes_value;

       public string SSN
       {
           get {
               return SSN_Value;
           }
           set {
               SSN_Value = value; 
           }
       }
       public DateTime When
       {
           get {
               return When_value;
           }
           set {
               When_value = value; 
           }
       }
       public DateTime End_Date
       {
           get {
               return End_Date_value;
           }
           set {
               End_Date_value = value; 
           }
       }
       public decimal Entry_No
       {
           get
           {
               return Entry_No_Value;
           }
           set
           {
               Entry_No_Value = value; 
           }
       }
       public string Code
       {
           get {
               return Code_Value;
           }
           set {
               Code_Value = value; 
           }
       }

       public string Sub_Code
       {
           get {
               return Sub_Code_value;
           }
           set {
               Sub_Code_value = value; 
           }
       }
       public decimal Reason_ID
       {
           get {
               return Reason_ID_value;
           }
           set {
               Reason_ID_value = value; 
           }
       }
       public decimal Points
       {
           get {
               return Points_value;
           }
           set {
               Points_value = value; 
           }
       }

       public bool Unexcused
       {
           get {
               return Unexcused_value;
           }
           set {
               Unexcused_value = value; 
           }
       }
       public bool W_Notice
       {
           get {
               return W_Notice_value;
           }
           set {
               W_Notice_value = value; 
           }
       }
       public bool V_Warn
       {
           get {
               return V_Warn_value;
           }
           set {
               V_Warn_value = value; 
           }
       }
 
       public string Units
       {
           get {
               return Units_value;
           }
           set {
               Units_value = value; 
           }
       }
       public decimal DURATION
       {
           get {
               return DURATION_value;
           }
           set {
               DURATION_value = value; 
           }
       }
       public string Notes
       {
           get {
               return Notes_value;
           }
           set {
               Notes_value = value; 
           }
       }
       
                                        
    }
}
