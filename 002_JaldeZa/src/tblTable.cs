/*
 * Holds mutable data for one table: its floor, a description, a busy state with check-in and
 * check-out times, booking details, and two flags. Each property passes straight to its own
 * private field with no validation, so nothing keeps related values in step; for example, a
 * booking name can be set while Isbooked stays false.
 */
using System;

namespace JaldeZa
{
   internal class tblTable
    {
        /// <summary>
        /// String fields stay null until assigned.
        /// </summary>
        private string id;
        private string floor_id;
        private string floor_name;
        private string description;
        /// <summary>
        /// Boolean fields start as false.
        /// </summary>
        private Boolean isbusy;
        /// <summary>
        /// These DateTime fields are value types, so until set they hold DateTime.MinValue rather
        /// than null.
        /// </summary>
        private DateTime check_in;
        private DateTime check_out;     
        private string book_name;
        /// <summary>
        /// The booking time is plain text kept apart from Book_date; nothing here parses it or
        /// joins the two.
        /// </summary>
        private string book_time;
        private DateTime book_date;
        private string book_tel;
        private Boolean isbooked;
        private Boolean status;

        public string Id
        {
            get { return id; }
            set { id = value; }
        }

        public string Floor_id
        {
            get { return floor_id; }
            set { floor_id = value; }
        }

        public string Floor_name
        {
            get { return floor_name; }
            set { floor_name = value; }
        }

        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        public Boolean Isbusy
        {
            get { return isbusy; }
            set { isbusy = value; }
        }

        public DateTime Check_in
        {
            get { return check_in; }
            set { check_in = value; }
        }
        public DateTime Check_out
        {
            get { return check_out; }
            set { check_out = value; }
        }
        public string Book_name
        {
            get { return book_name; }
            set { book_name = value; }
        }
        public string Book_time
        {
            get { return book_time; }
            set { book_time = value; }
        }
        public DateTime Book_date
        {
            get { return book_date; }
            set { book_date = value; }
        }
        public string Book_tel
        {
            get { return book_tel; }
            set { book_tel = value; }
        }
        public Boolean Isbooked
        {
            get { return isbooked; }
            set { isbooked = value; }
        }
        public Boolean Status
        {
            get { return status; }
            set { status = value; }
        }
    }
}
