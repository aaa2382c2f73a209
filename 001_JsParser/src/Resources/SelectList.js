/*

    Parameters can be after the function declaration
    on the reserved lines after open brace.

    not using the declaration
    
    Parameters:
        data: 
            type: __array__
            0: 
                LocationID: String
                LocationName: String
        term: __string__ search term

    /// <summary>
        parse from any comments that have
        xml parameters anywhere
        /// </summary>
        /// <param name="//this" optional="true"/
        /// <param name="">
        /// <param name="">
        /// <returns>

    this text stays a plain comment.
*/

function SelectList(data, term) {
    /// <summary>Lists the locations whose name contains the search term.</summary>
    /// <param name="data" type="Array">Locations, each with LocationID and LocationName</param>
    /// <param name="term" type="String">Search term</param>
    /// <returns type="Array"/>
    var list = [];
    for (var i = 0; i < data.length; i++) {
        if (data[i].LocationName.toLowerCase().indexOf(term.toLowerCase()) >= 0) {
            list.push(toOption(data[i]));
        }
    }
    return list;
}

function toOption(location) {
    /// <summary>Turns a location into a select list option.</summary>
    /// <param name="location" type="Object">Location with LocationID and LocationName</param>
    /// <returns type="Object"/>
    return { value: location.LocationID, text: location.LocationName };
}
