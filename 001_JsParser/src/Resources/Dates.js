/// <summary>
        30 some dates through the day n
        </summary>
        /// <param name="start"> Start date</param>
        /// <param name="end"> Start date</param>
        /// <param name="n" optional="true" integer="true"> 
        /// Number of days to list of the most recent. Default 30.
        /// The date is assumed to be (0:00:00 hrs).
        ///</param>
        /// <returns> IEnumerable&lt;DateTime&gt; </returns>
       function Start(DateEnd, n) {
           /// <summary>Lists n days up to the day of DateEnd, most recent first.</summary>
           /// <param name="DateEnd" type="Date">Last day of the list</param>
           /// <param name="n" type="Number" optional="true" integer="true">Number of days, default 30</param>
           /// <returns type="Array"/>
           var days = [];
           var day = dayOf(DateEnd);
           for (var i = 0; i < (n || 30); i++) {
               days.push(new Date(day.getFullYear(), day.getMonth(), day.getDate() - i));
           }
           return days;
       }

       function dayOf(moment) {
           /// <summary>Returns the given moment at 0:00:00 hrs.</summary>
           /// <param name="moment" type="Date">Any moment of the day</param>
           /// <returns type="Date"/>
           return new Date(moment.getFullYear(), moment.getMonth(), moment.getDate());
       }
