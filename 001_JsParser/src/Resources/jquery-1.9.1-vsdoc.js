/* jshint devel: true */

  /*globals jQuery Object Node ActiveXObject XMLHttpRequest JSON */

  // set the jQuery object
  $ = jQuery;

  var $;
  var jQuery = require("jquery-node")(require("jsdom").jsdom().createWindow(800,600));

  (function ($) { //Start closure

  // instantiate test context
  var state = new $.Context();

  if (!$) {
      throw "$ is not defined.";
  }
  if (!$.fn) {
      throw "$.fn is not defined.";
  }
  if (!$./// <summary>
        ///   Tells whether jQuery has its ajax member.
        /// </summary>
        ajax) {
      throw "$.ajax is not defined.";
  }

  $.fn.withText = function (text) {
      /// <summary>Keeps the elements whose text contains the given text.</summary>
      /// <param name="text" type="String">Text to look for</param>
      /// <returns type="jQuery"/>
      return this.filter(function () {
          return $(this).text().indexOf(text) >= 0;
      });
  };

  function countOf(selector) {
      /// <summary>Counts the elements that match the selector.</summary>
      /// <param name="selector" type="String">A jQuery selector</param>
      /// <returns type="Number" integer="true"/>
      return $(selector).length;
  }

  state.countOf = countOf;

  })(jQuery);
