#!/bin/sh
# Runs the given command with the browser stand-in (browser.sh) first on PATH under the help page
# URLs that the dialog opens.
browser="$(cd "$(dirname "$0")" && pwd)/browser.sh"
dir=$(mktemp -d)
mkdir -p "$dir/http:/support.example/mailarchive"
for page in HelpFAQ Using-APP-to-proceed-with-users; do
    ln -s "$browser" "$dir/http:/support.example/mailarchive/$page"
done
PATH="$dir:$PATH" "$@"
status=$?
rm -rf "$dir"
exit $status
