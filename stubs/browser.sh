#!/bin/sh
# Stand-in for the web browser that shows the dialog's help pages. Mono runs a page's URL as a
# program found on PATH (see with-browser.sh), so the page comes in as $0; this records it on
# standard error, or appends it to the file that SEARCHMAILS_BROWSER_LOG names.
page=$(echo "$0" | sed "s|.*http:/*|http://|")
if [ -n "$SEARCHMAILS_BROWSER_LOG" ]; then
    echo "$page" >> "$SEARCHMAILS_BROWSER_LOG"
else
    echo "browser stand-in: $page" >&2
fi
