import re
import requests

url = 'http://127.0.0.1:8080/Default.aspx'


def post(page, button, n=0, **fields):
    data = dict(re.findall(r'name="(__\w+)" id="\w+" value="([^"]*)"', page))
    data[re.findall(r'name="([^"]+)" value="%s"' % button, page)[n]] = button
    for k, v in fields.items():
        data[re.findall(r'name="([^"]+\$%s)"' % k, page)[0]] = v
    return requests.post(url, data).text


def rows(page=None):
    return re.findall(r'lblid_\d+">(\d+)</span></td>\s*<td>(.*?)</td>\s*<td>(.*?)</td>', page or requests.get(url).text)


def test_add():
    page = post(requests.get(url).text, 'Add')
    page = post(page, 'Insert', tXTid='3', txtname='Tea', txtprice='30')
    post(page, 'Insert', tXTid='1', txtname='Jam', txtprice='10')
    assert rows() == [('1', 'Jam', '10'), ('3', 'Tea', '30')]


def test_edit():
    page = post(post(requests.get(url).text, 'Edit'), 'Cancel')
    assert rows(page) == rows() and 'Update' not in page
    post(post(page, 'Edit', 1), 'Update', txtname='Milk', txtprice='25')
    assert rows() == [('1', 'Jam', '10'), ('3', 'Milk', '25')]


def test_delete():
    post(requests.get(url).text, 'Delete')
    assert rows() == [('3', 'Milk', '25')]
