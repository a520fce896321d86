// StripOverNE.js: strips the override code of non-editable boxes from a document's code.
//
// Called as: node StripOverNE.js <codeFile> <True|False>
// codeFile's first line is the comma-separated names of the boxes to strip, the rest is the
// document's code after the second SFForms.StorageManager.beginEdit(formInstanceId);. True means
// box names of the form boxN, False the form boxN_M. A line that speaks of an override and names
// a box to strip goes, and where it opens a block, the lines down to the one that closes it go
// too. codeFile is rewritten in place with the kept lines, each preceded by "\n", and the script
// prints OK; otherwise it prints the reason.

var fs = require('fs');

var codeFile = process.argv[2];
var boxName = process.argv[3] === 'True' ? /\bbox\d+\b/g : /\bbox\d+_\d+\b/g;

function count(line, ch) {
    return line.split(ch).length - 1;
}

try {
    var lines = fs.readFileSync(codeFile, 'utf8').split(/\r?\n/);
    var stripNames = lines.shift().split(',').map(function (name) { return name.trim(); });
    var outPut = '';
    var depth = 0;

    lines.forEach(function (line) {
        if (depth > 0) {
            depth += count(line, '{') - count(line, '}');
            return;
        }
        var names = line.match(boxName) || [];
        var strip = /overrid/i.test(line) && names.some(function (name) {
            return stripNames.indexOf(name) !== -1;
        });
        if (strip) {
            depth = count(line, '{') - count(line, '}');
        } else {
            outPut += '\n' + line;
        }
    });
    fs.writeFileSync(codeFile, outPut);
    process.stdout.write('OK');
} catch (err) {
    process.stdout.write('StripOverNE.js: ' + err.message);
}
