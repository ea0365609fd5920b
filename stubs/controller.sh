#!/usr/bin/env bash
# Stand-in for the controller program, which is not available: a plain script
# that talks to the Model Solver through its file pipe.
#
#   stubs/controller.sh DIR ID [MESSAGE...]
#
# DIR is the solver's own folder (where its pipe files are), ID its pipe id.
# It prints and removes an answer already waiting in DIR/solverout<ID>. Given a
# message, it waits until an earlier DIR/solverin<ID> has been taken (at most
# CONTROLLER_TIMEOUT seconds), writes "<solverin> MESSAGE </solverin>" whole into
# DIR/solverin<ID> (a temporary file, then a rename), waits for a complete answer in
# DIR/solverout<ID> (at most CONTROLLER_TIMEOUT seconds, 5 by default: some
# requests have no answer), prints it and removes it.
set -u
dir=$1 id=$2
shift 2
out="$dir/solverout$id"

take_answer() {
  if [ -f "$out" ] && grep -q "</solverout>" "$out"; then
    cat "$out"
    rm -f "$out"
    return 0
  fi
  return 1
}

take_answer
[ $# -eq 0 ] && exit 0

# As a controller does, wait until the previous request has been taken.
deadline=$(( $(date +%s) + ${CONTROLLER_TIMEOUT:-5} ))
while [ -f "$dir/solverin$id" ]; do
  [ "$(date +%s)" -ge "$deadline" ] && { echo "solverin$id was not taken" >&2; exit 1; }
  sleep 0.1
done

tmp="$dir/.solverin$id.tmp"
printf '<solverin> %s </solverin>\n' "$*" > "$tmp"
mv "$tmp" "$dir/solverin$id"

deadline=$(( $(date +%s) + ${CONTROLLER_TIMEOUT:-5} ))
until take_answer; do
  [ "$(date +%s)" -ge "$deadline" ] && exit 0
  sleep 0.1
done
